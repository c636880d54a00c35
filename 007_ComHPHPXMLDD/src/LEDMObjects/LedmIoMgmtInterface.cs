/*
 * Reads and writes a device's IO management resources. Each query looks up a resource URI through
 * the hpLedmIoMgmt manifest, issues a GET through LedmManifestHelper, and returns the deserialized
 * object or null, logging each branch. The adapter checks (wireless support, ethernet cable,
 * current Wi-Fi network, hardware address, association) all call GetAdapters and scan the returned
 * array with case-insensitive substring matches. Profile and IO configuration reads fall back to
 * the legacy hpLedmIoConfigDyn tree when the manifest path yields nothing. Writes happen in two
 * steps: SetWifiNetworkAssociation and SetWifiAdapterRadio only build payloads into fields, and
 * ApplySettings later PUTs whichever of them exist.
 */
using System;
using Com.HP.App.Device;
using Com.HP.App.Device.Communication;
using Com.HP.App.HPTools.LogTools;
using Com.HP.HPXML.DD.DDPrimitives;
using Com.HP.HPXML.DD.DDTypes;
using Com.HP.HPXML.DD.DDWifi;
using Com.HP.HPXML.DD.LEDMObjects.Interfaces;
using Com.HP.HPXML.DD.LEDMObjects.IOMgmt;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// LedmIoMgmt Interface Class.
    /// This class contains methods for accessing and managing
    /// IP and TCP options for the LEDM device.
    /// </summary>
    public class LedmIoMgmtInterface : LedmInterface
    {
        #region Attributes
        /// <summary>
        /// Compared as a string against the response code carried by an HttpCommunicationException
        /// in the two Wi-Fi network scans. A match means the device accepted the request but has no
        /// result yet, so the scan retries instead of returning null straight away.
        /// </summary>
        private const string ACCEPT_RESPONSE = "202";
        /// <summary>
        /// Upper bound on m_retryCounter in GetWifiNetworks and GetWifiNetworksSSID. The counter is
        /// incremented before it is checked, so the 120th consecutive accepted response ends the
        /// loop. That is at most 120 sleeps of 500 ms, roughly 60 seconds, nested about 120
        /// recursive calls deep.
        /// </summary>
        private const int MAX_RETRIES = 120;
        /// <summary>
        /// The only version group this class registers, through RegisterInterfaceVersions in the
        /// parameterless constructor.
        /// </summary>
        private static readonly string[] V1 = { "http://www.hp.com/schemas/imaging/con/ledm/iomgmt/2008/11/30",
                                                "http://www.hp.com/schemas/imaging/con/ledm/iomgmtcap/2009/07/21" };

        private static readonly Type[] SupportedInterfaceTypes = new Type[] { typeof(Manifest) };

        /// <summary>Holds an instance of the Logger class</summary>
        private ILogger m_logger;
        /// <summary>Holds an instance of a hpLedmIoMgmt device</summary>
        private hpLedmIoMgmt m_ioMgmtManifest;
        /// <summary>Holds an instance of a HPLEDMDevice</summary>
        private IHPDevice m_hpDevice;
        /// <summary>Holds a Profile for computer (STA) to access point (AP) settings.</summary>
        private IOMgmt.Profile m_wifiProfileNetworkAssociation;
        /// <summary>Holds an Ledm Manifest helper class.</summary>
        private LedmManifestHelper m_manifestHelper;
        /// <summary>Holds an Adapter for on and off wifi settings.</summary>
        private IOMgmt.Adapter m_wifiAdapterPowerSettings;
        /// <summary>Holds a retry counter to determine how many times we want 
        /// retry an operation if the device accepted the request but has not yet responded.
        /// </summary>
        private short m_retryCounter;

        #endregion

        /// <summary>
        /// Initializes a new instance of the LedmIoMgmtInterface class.
        /// </summary>
        public LedmIoMgmtInterface()
        {
            // Starts unsupported. Only the three-argument constructor can switch this to true, so
            // an instance built by this constructor alone stays unsupported and has no device,
            // manifest or logger.
            Supported = false;
            // Registers V1 as the single version group that DetermineBestInterfaceVersion in the
            // other constructor works against.
            RegisterInterfaceVersions = new string[][] { V1 };
        }

        /// <summary>
        /// Initializes a new instance of the LedmIoMgmtInterface class.
        /// </summary>
        /// <param name="hpDevice">HPLedmDevice object</param>
        /// <param name="ioMgmtManifest">hpLedmIoMgmt object</param>
        /// <param name="logger">Logger object</param>
        public LedmIoMgmtInterface(IHPDevice hpDevice, hpLedmIoMgmt ioMgmtManifest, ILogger logger)
            : this()
        {
            // All three arguments are checked before any field is assigned, so a null argument
            // never leaves a partly initialised object. The exception type thrown is
            // NullReferenceException, and callers must catch it by that type.
            if (ioMgmtManifest == null) { throw new NullReferenceException("ioMgmtManifest cannot be null"); }
            if (hpDevice == null) { throw new NullReferenceException("hpDevice cannot be null"); }
            if (logger == null) { throw new NullReferenceException("logger cannot be null"); }

            m_hpDevice = hpDevice;
            m_ioMgmtManifest = ioMgmtManifest;
            // The helper is built from the same device object whose UseSecureConnection flag
            // ApplySettings toggles around its first PUT.
            m_manifestHelper = new LedmManifestHelper(hpDevice);
            m_logger = logger;
            // Passes the namespaces advertised by the device's manifest into version selection.
            // TreeTypeVersion is read right afterwards to decide support.
            DetermineBestInterfaceVersion(m_ioMgmtManifest.GetInterfaceNamespaces());
            // Supported becomes true only when version selection left TreeTypeVersion non-null.
            // Otherwise it keeps the false set by the chained constructor, even though all fields
            // above were assigned.
            if (TreeTypeVersion != null)
            {
                logger.LogInfo("Interface supported", LogMessageType.Important);
                Supported = true;
            }
        }

        /// <summary>
        /// This method executes save/safe settings, and Put methods 
        /// to update values on the device.
        /// </summary>
        public override void ApplySettings(string password)
        {
            // Set only by SetWifiNetworkAssociation; without that call no association PUT is sent.
            // Neither queued field is cleared after sending, so calling ApplySettings again
            // resends the same payloads.
            if (m_wifiProfileNetworkAssociation != null)
            {
                // The URI is looked up in the manifest on every apply. A null result means nothing
                // is sent for the association, and nothing is logged for that case.
                LedmManifestHelper.ManifestDetails wifiProfilesManifestDetails = m_ioMgmtManifest.GetWifiActiveProfileManifestDetails();
                if (wifiProfilesManifestDetails != null)
                {
                    m_logger.LogInfo("Manifest details are valid.", LogMessageType.Important);

                    //Putting encrypted TCP data so we want to log PrivateData if we can
                    m_logger.SetPrivateData = true;

                    //Always use HTTPS to push secure data to the device.
                    bool planetUsage = m_hpDevice.UseSecureConnection;
                    // The previous value is saved first so the finally block can restore it.
                    // Without the restore, the device object would keep the forced secure setting
                    // for every later request.
                    m_hpDevice.UseSecureConnection = true;

                    // try/finally rather than catch: an exception from the PUT still reaches the
                    // caller, but only after the connection flag and private-data logging are put
                    // back.
                    try
                    {
                        // The queued profile can carry the WPA passphrase or WEP key bytes. This
                        // is the only PUT that runs over the forced secure connection.
                        m_manifestHelper.LedmManifestPutRequest(wifiProfilesManifestDetails.Uri, m_wifiProfileNetworkAssociation, password);
                    }
                    finally
                    {
                        //Reset back the settings
                        m_hpDevice.UseSecureConnection = planetUsage;
                        m_logger.SetPrivateData = false;
                    }

                    // Reached only when the PUT returned without throwing.
                    m_logger.LogInfo("Executed Put request for wifi network assocication.", LogMessageType.Important);
                }
            }

            // Set only by SetWifiAdapterRadio. This PUT runs after the association PUT and uses
            // whatever UseSecureConnection value the device already had, with private-data logging
            // off.
            if (m_wifiAdapterPowerSettings != null)
            {
                LedmManifestHelper.ManifestDetails adapterProfilesManifestDetails = m_ioMgmtManifest.GetWifiAdapterManifestDetails();
                if (adapterProfilesManifestDetails != null)
                {
                    // The same password argument is passed to both PUTs.
                    m_manifestHelper.LedmManifestPutRequest(adapterProfilesManifestDetails.Uri, m_wifiAdapterPowerSettings, password);
                    m_logger.LogInfo("Executed Put request for turning radio on.", LogMessageType.Important);
                }
            }
        }

        /// <summary>
        /// This method returns an ioConfig object with the device's
        /// IO configuration, falling back to the legacy IoConfigDyn tree.
        /// </summary>
        /// <returns>IOConfig object</returns>
        public IoConfig GetIoConfiguration()
        {
            // Stays null through the manifest path when the manifest has no IO config entry, when
            // the GET throws, or when the GET returns null. Any of these triggers the legacy
            // fallback below.
            IoConfig ioConfig = null;
            m_logger.LogInfo("**** Entering GetIoDeviceConfig ****", LogMessageType.None);

            LedmManifestHelper.ManifestDetails ioConfigDynManifestDetails = m_ioMgmtManifest.GetIoConfigManifestDetails();
            if (ioConfigDynManifestDetails != null)
            {
                // Every exception from the GET is caught here and only logged, so a communication
                // failure turns into a legacy-tree attempt instead of reaching the caller.
                try
                {
                    m_logger.LogInfo("Manifest details are valid.", LogMessageType.Important);
                    ioConfig = m_manifestHelper.LedmManifestGetRequest<IoConfig>(ioConfigDynManifestDetails.Uri);
                }
                catch (Exception e)
                {
                    m_logger.LogInfo(string.Format(@"Could not retrieve IO device configuration settings: {0}", e.Message), LogMessageType.Important);
                }
            }
            else
            {
                m_logger.LogError("Manifest details are NOT valid!", LogMessageType.Important);
            }

            // Check if we support legacy
            if (ioConfig == null)
            {
                // Reached both when the manifest lacks the entry and when the GET failed. The
                // result can still be null if the legacy tree cannot be read either.
                m_logger.LogInfo("IOConfig details are null, trying to use legacy IoConfigDyn tree.", LogMessageType.Important);
                ioConfig = GetIoConfigurationFromLegacyIoConfigDyn();
            }

            return ioConfig;
        }

        /// <summary>
        /// Builds an IoConfig from the legacy hpLedmIoConfigDyn tree, copying the default hostname,
        /// the current hostname and, when the tree reports support for it, the hostname
        /// configuration method. Returns null when fetching the tree throws DiscoveryTreeException
        /// or HttpCommunicationException. Other exceptions propagate to the caller, including the
        /// InvalidCastException raised when m_hpDevice is not an HPLEDMDevice.
        /// </summary>
        private IoConfig GetIoConfigurationFromLegacyIoConfigDyn()
        {
            IoConfig ioConfig = null;
            try
            {
                hpLedmIoConfigDyn hpLedmIoConfigDyn = ((HPLEDMDevice)m_hpDevice).GetLedmTreeObject<hpLedmIoConfigDyn>();
                // The object is created only after the tree was fetched, so the catch blocks below
                // return null rather than an empty IoConfig.
                ioConfig = new IoConfig();

                ioConfig.IoDeviceConfig = new IoDeviceConfig();
                ioConfig.IoDeviceConfig.DefaultHostname = hpLedmIoConfigDyn.DefaultHostname;
                ioConfig.IoDeviceConfig.Hostname = hpLedmIoConfigDyn.CurrentHostname;
                // CurrentHostnameConfigByMethod is copied only when the tree flags it as
                // supported. Otherwise it keeps the default value of the new IoDeviceConfig.
                if (hpLedmIoConfigDyn.CurrentHostnameConfigByMethodSupported)
                {
                    ioConfig.IoDeviceConfig.CurrentHostnameConfigByMethod = hpLedmIoConfigDyn.CurrentHostnameConfigByMethod;
                }
            }
            catch (DiscoveryTreeException)
            {
                m_logger.LogError("IoConfigDyn tree does not exist in the DiscoveryTree.", LogMessageType.Important);
            }
            catch (HttpCommunicationException)
            {
                m_logger.LogError("Problem retrieving IoConfigDyn tree.", LogMessageType.Important);
            }
            return ioConfig;
        }

        /// <summary>
        /// Looks for a 'wifi' string in AdapterHardwareConfig.name, 
        /// used to help determine if a wifi network is being used.
        /// </summary>
        /// <returns>True or False</returns>
        public bool IsWirelessSupported()
        {
            m_logger.LogInfo("**** Entering IsWirelessSupported ****", LogMessageType.None);
            bool isWirelessSupported = false;
            // GetAdapters does not catch exceptions from its GET, so a communication failure there
            // propagates out of this method instead of producing false.
            Adapters adapters = GetAdapters();
            // A null Adapters object, a null array or an empty array all give false without any
            // scanning.
            if (IsAdaptersValid(adapters))
            {
                foreach (Adapter adapter in adapters.Adapter)
                {
                    // Case-insensitive substring test on the hardware name, so any name containing
                    // "wifi" in any casing matches. Adapters without a HardwareConfig or a name
                    // are skipped, and the first match ends the loop.
                    if (adapter.HardwareConfig != null && adapter.HardwareConfig.Name != null &&
                        adapter.HardwareConfig.Name.ToLowerInvariant().Contains("wifi"))
                    {
                        isWirelessSupported = true;
                        break;
                    }
                }
            }

            m_logger.LogInfo("The IsWirelesSupported value is " + isWirelessSupported, LogMessageType.Important);
            m_logger.LogInfo("---- Exiting GetIsWirelessSupported ----", LogMessageType.None);
            return isWirelessSupported;
        }

        /// <summary>
        /// Returns all the device adapters.
        /// </summary>
        /// <returns>Adapters object</returns>
        public Adapters GetAdapters()
        {
            m_logger.LogInfo("**** Entering GetAdapters ****", LogMessageType.None);
            Adapters adapters = null;

            // Returns null when the manifest lists no adapters resource, and in that case no
            // request is made.
            LedmManifestHelper.ManifestDetails manifestDetails = m_ioMgmtManifest.GetAdaptersManifestDetails();
            if (manifestDetails != null)
            {
                m_logger.LogInfo("Manifest details are valid.", LogMessageType.Important);
                // Not wrapped in try/catch: exceptions from the GET reach this method's caller,
                // including the adapter-scanning methods in this class.
                Adapters tempAdapters = m_manifestHelper.LedmManifestGetRequest<Adapters>(manifestDetails.Uri);
                if (tempAdapters != null)
                {
                    m_logger.LogInfo("Device adapters are valid.", LogMessageType.Important);
                    adapters = tempAdapters;
                }
                else
                {
                    m_logger.LogError("Device adapters are null.", LogMessageType.Important);
                    m_logger.LogInfo("---- Exiting GetAdapters ----", LogMessageType.None);
                }
            }
            else
            {
                m_logger.LogError("Manifest details are null.", LogMessageType.Important);
                m_logger.LogInfo("---- Exiting GetAdapters ----", LogMessageType.None);
            }

            // Null in both failure branches. The scanning callers test the result with
            // IsAdaptersValid, which also rejects an empty array.
            return adapters;
        }


        /// <summary>
        /// Returns the WIFI adapter's network stats.
        /// </summary>
        /// <returns>NetworkStats object</returns>
        public NetworkStats GetWifiAdapterNetworkStats()
        {
            m_logger.LogInfo("**** Entering GetWifiAdapterNetworkStats ****", LogMessageType.None);
            NetworkStats networkStats = null;

            // Same lookup-then-GET pattern as GetAdapters: null when the manifest has no entry or
            // the GET returns null, and GET exceptions propagate.
            LedmManifestHelper.ManifestDetails manifestDetails = m_ioMgmtManifest.GetWifiAdapterNetworkStatsManifestDetails();
            if (manifestDetails != null)
            {
                m_logger.LogInfo("Manifest details are valid.", LogMessageType.Important);
                NetworkStats tempNetworkStats = m_manifestHelper.LedmManifestGetRequest<NetworkStats>(manifestDetails.Uri);
                if (tempNetworkStats != null)
                {
                    m_logger.LogInfo("Network stats are valid.", LogMessageType.Important);
                    networkStats = tempNetworkStats;
                }
                else
                {
                    m_logger.LogError("Network stats are null.", LogMessageType.Important);
                    m_logger.LogInfo("---- Exiting GetWifiAdapterNetworkStats ----", LogMessageType.None);
                }
            }
            else
            {
                m_logger.LogError("Manifest details are null. WIFI probably not supported on this device.", LogMessageType.Important);
                m_logger.LogInfo("---- Exiting GetWifiAdapterNetworkStats ----", LogMessageType.None);
            }

            return networkStats;
        }


        /// <summary>
        /// Returns all the ethernet profiles.
        /// </summary>
        /// <returns>Profiles object</returns>
        public IOMgmt.Profiles GetEthernetProfiles()
        {
            m_logger.LogInfo("**** Entering GetProfiles ****", LogMessageType.None);
            IOMgmt.Profiles profiles = null;

            // Same pattern as GetAdapters over the ethernet profile collection. Unlike the
            // single-profile lookup, there is no legacy fallback here.
            LedmManifestHelper.ManifestDetails manifestDetails = m_ioMgmtManifest.GetEthProfilesManifestDetails();
            if (manifestDetails != null)
            {
                m_logger.LogInfo("Manifest details are valid.", LogMessageType.Important);
                IOMgmt.Profiles tempProfiles = m_manifestHelper.LedmManifestGetRequest<IOMgmt.Profiles>(manifestDetails.Uri);
                if (tempProfiles != null)
                {
                    m_logger.LogInfo("Device profiles are valid.", LogMessageType.Important);
                    profiles = tempProfiles;
                }
                else
                {
                    m_logger.LogError("Device profiles are null.", LogMessageType.Important);
                    m_logger.LogInfo("---- Exiting GetProfiles ----", LogMessageType.None);
                }
            }
            else
            {
                m_logger.LogError("Manifest details are null. WIFI probably not supported on this device.", LogMessageType.Important);
                m_logger.LogInfo("---- Exiting GetProfiles ----", LogMessageType.None);
            }

            return profiles;
        }


        /// <summary>
        /// Returns a specific ethernet profile based on profile id.
        /// </summary>
        /// <param name="id">profile id</param>
        /// <returns>Profile object</returns>
        public IOMgmt.Profile GetSpecificEthernetProfile(string id)
        {
            m_logger.LogInfo("**** Entering GetSpecificProfile ****", LogMessageType.None);
            IOMgmt.Profile specificProfile = null;

            // The id is handed to the manifest lookup. When no details come back for it, the GET
            // is skipped and only the legacy path below can produce a result.
            LedmManifestHelper.ManifestDetails manifestDetails = m_ioMgmtManifest.GetEthProfileManifestDetails(id);
            if (manifestDetails != null)
            {
                m_logger.LogInfo("Manifest details are valid.", LogMessageType.Important);
                IOMgmt.Profile tempProfile = m_manifestHelper.LedmManifestGetRequest<IOMgmt.Profile>(manifestDetails.Uri);
                if (tempProfile != null)
                {
                    m_logger.LogInfo("Device profile is valid.", LogMessageType.Important);
                    specificProfile = tempProfile;
                }
                else
                {
                    m_logger.LogError("Device profile is null.", LogMessageType.Important);
                    m_logger.LogInfo("---- Exiting GetSpecificProfile ----", LogMessageType.None);
                }
            }
            else
            {
                m_logger.LogError("Manifest details are null. WIFI probably not supported on this device.", LogMessageType.Important);
                m_logger.LogInfo("---- Exiting GetSpecificProfile ----", LogMessageType.None);
            }

            // Attempt to support the legacy IoConfigDyn tree as well
            if (specificProfile == null || specificProfile.NetworkProfile == null)
            {
                // Runs both when no profile came back and when one came back without a
                // NetworkProfile; in the second case the fetched profile is kept. The legacy data
                // does not depend on id, so any id falling through here gets the same legacy
                // network settings.
                m_logger.LogInfo("Network profile is null, trying to use legacy IoConfigDyn tree.", LogMessageType.Important);
                NetworkProfile network = GetNetworkProfileFromLegacyIoConfigDyn();
                // The legacy helper returns null only when fetching the tree failed.
                // specificProfile is then returned as it was, which may be null.
                if (network != null)
                {
                    // Create the object
                    if (specificProfile == null)
                    {
                        specificProfile = new IOMgmt.Profile();
                    }
                    if (specificProfile.NetworkProfile == null)
                    {
                        specificProfile.NetworkProfile = new NetworkProfile();
                    }

                    // Any NetworkProfile present is replaced by the legacy object. Example: a
                    // fetched profile with a null NetworkProfile, and a legacy tree reporting only
                    // IPv4, ends up keeping its other fields with an IPv4-only NetworkProfile.
                    specificProfile.NetworkProfile = network;
                }
            }


            return specificProfile;
        }


        /// <summary>
        /// Returns all the WIFI profiles.
        /// </summary>
        /// <returns>Profiles object</returns>
        public IOMgmt.Profiles GetWifiProfiles()
        {
            m_logger.LogInfo("**** Entering GetProfiles ****", LogMessageType.None);
            IOMgmt.Profiles profiles = null;

            // Same pattern as GetAdapters over the Wi-Fi profile collection: null on a missing
            // manifest entry or a null GET result, with no legacy fallback.
            LedmManifestHelper.ManifestDetails manifestDetails = m_ioMgmtManifest.GetWifiProfilesManifestDetails();
            if (manifestDetails != null)
            {
                m_logger.LogInfo("Manifest details are valid.", LogMessageType.Important);
                IOMgmt.Profiles tempProfiles = m_manifestHelper.LedmManifestGetRequest<IOMgmt.Profiles>(manifestDetails.Uri);
                if (tempProfiles != null)
                {
                    m_logger.LogInfo("Device profiles are valid.", LogMessageType.Important);
                    profiles = tempProfiles;
                }
                else
                {
                    m_logger.LogError("Device profiles are null.", LogMessageType.Important);
                    m_logger.LogInfo("---- Exiting GetProfiles ----", LogMessageType.None);
                }
            }
            else
            {
                m_logger.LogError("Manifest details are null. WIFI probably not supported on this device.", LogMessageType.Important);
                m_logger.LogInfo("---- Exiting GetProfiles ----", LogMessageType.None);
            }

            return profiles;
        }


        /// <summary>
        /// Returns a specific profile based on profile id.
        /// </summary>
        /// <param name="id">profile id</param>
        /// <returns>Profile object</returns>
        public IOMgmt.Profile GetSpecificWifiProfile(string id)
        {
            m_logger.LogInfo("**** Entering GetSpecificProfile ****", LogMessageType.None);
            IOMgmt.Profile specificProfile = null;

            // Mirrors GetSpecificEthernetProfile but resolves the URI through the Wi-Fi profile
            // manifest entry. The legacy fallback below is the same one, so it yields the same IP
            // settings whichever profile the id names.
            LedmManifestHelper.ManifestDetails manifestDetails = m_ioMgmtManifest.GetWifiProfileManifestDetails(id);
            if (manifestDetails != null)
            {
                m_logger.LogInfo("Manifest details are valid.", LogMessageType.Important);
                IOMgmt.Profile tempProfile = m_manifestHelper.LedmManifestGetRequest<IOMgmt.Profile>(manifestDetails.Uri);
                if (tempProfile != null)
                {
                    m_logger.LogInfo("Device profile is valid.", LogMessageType.Important);
                    specificProfile = tempProfile;
                }
                else
                {
                    m_logger.LogError("Device profile is null.", LogMessageType.Important);
                    m_logger.LogInfo("---- Exiting GetSpecificProfile ----", LogMessageType.None);
                }
            }
            else
            {
                m_logger.LogError("Manifest details are null. WIFI probably not supported on this device.", LogMessageType.Important);
                m_logger.LogInfo("---- Exiting GetSpecificProfile ----", LogMessageType.None);
            }

            // Attempt to support the legacy IoConfigDyn tree as well
            if (specificProfile == null || specificProfile.NetworkProfile == null)
            {
                // Same rule as in GetSpecificEthernetProfile: a missing profile or a missing
                // NetworkProfile is filled from the legacy tree whenever that tree can be read.
                m_logger.LogInfo("Network profile is null, trying to use legacy IoConfigDyn tree.", LogMessageType.Important);
                NetworkProfile network = GetNetworkProfileFromLegacyIoConfigDyn();
                if (network != null)
                {
                    // Create the object
                    if (specificProfile == null)
                    {
                        specificProfile = new IOMgmt.Profile();
                    }
                    if (specificProfile.NetworkProfile == null)
                    {
                        specificProfile.NetworkProfile = new NetworkProfile();
                    }

                    specificProfile.NetworkProfile = network;
                }
            }


            return specificProfile;
        }

        /// <summary>
        /// Reads the legacy hpLedmIoConfigDyn tree into a NetworkProfile, filling the IPv6 block
        /// only when the tree reports IPv6 enabled and the IPv4 block only when IPv4 is enabled.
        /// With both disabled it still returns a non-null, empty NetworkProfile, which both callers
        /// accept as a successful fallback. Null comes back only when the tree fetch throws one of
        /// the two caught exceptions; others propagate.
        /// </summary>
        private NetworkProfile GetNetworkProfileFromLegacyIoConfigDyn()
        {
            NetworkProfile results = null;
            try
            {
                hpLedmIoConfigDyn hpLedmIoConfigDyn = ((HPLEDMDevice)m_hpDevice).GetLedmTreeObject<hpLedmIoConfigDyn>();
                // Created only after the tree fetch succeeded, so the catch blocks below leave the
                // result null.
                results = new NetworkProfile(); // Create the object

                if (hpLedmIoConfigDyn.Ipv6Enabled)
                {
                    results.IPv6Network = new IPv6Network();
                    results.IPv6Network.IPv6Specified = true;
                    results.IPv6Network.IPv6 = hpLedmIoConfigDyn.Ipv6Enabled ? EnableDisable.enabled: EnableDisable.disabled; 
                    results.IPv6Network.PreferredIPAddress = hpLedmIoConfigDyn.Ipv6PreferredIpAddress;
                }

                if (hpLedmIoConfigDyn.Ipv4Enabled)
                {
                    results.IPv4Network = new IPv4Network();
                    results.IPv4Network.IPv4Specified = true;
                    results.IPv4Network.IPv4 = hpLedmIoConfigDyn.Ipv4Enabled ? EnableDisable.enabled: EnableDisable.disabled; 
                    // Address, gateway, DNS server, subnet mask and WINS server are copied exactly
                    // as the legacy tree gives them, with no parsing.
                    results.IPv4Network.IPAddress = hpLedmIoConfigDyn.Ipv4Address;
                    results.IPv4Network.DefaultGateway = hpLedmIoConfigDyn.Ipv4DefaultGateway;
                    results.IPv4Network.DNSServerIPAddress = hpLedmIoConfigDyn.Ipv4DomainNameConfigurationServer;
                    results.IPv4Network.SubnetMask = hpLedmIoConfigDyn.Ipv4SubnetMask;
                    results.IPv4Network.WINSServerName = hpLedmIoConfigDyn.Ipv4WINSServer;
                }
            }
            catch (DiscoveryTreeException)
            {
                m_logger.LogError("IoConfigDyn tree does not exist in the DiscoveryTree.", LogMessageType.Important);
            }
            catch (HttpCommunicationException)
            {
                m_logger.LogError("Problem retrieving IoConfigDyn tree.", LogMessageType.Important);
            }

            return results;
        }

        /// <summary>
        /// Returns an existing wifi network settings..
        /// </summary>
        /// <returns>WifiNetworks object</returns>
        public WifiNetworks GetWifiNetworks()
        {
            // Each retry re-enters this method from the top, so the manifest lookup and its null
            // check repeat on every attempt.
            m_logger.LogInfo("**** Entering GetWifiNetworks ****", LogMessageType.None);
            LedmManifestHelper.ManifestDetails manifestDetails = m_ioMgmtManifest.GetWifiNetworksManifestDetails();
            if (manifestDetails != null)
            {
                m_logger.LogInfo("Manifest details are valid.", LogMessageType.Important);
                WifiNetworks wifiNetworks = null;

                //May throw an exception if the response is a 202,
                // need to catch it and do a soft retry
                bool acceptedResponse = false;
                // Only HttpCommunicationException is caught here; any other exception escapes to
                // the caller.
                try
                {
                    wifiNetworks = m_manifestHelper.LedmManifestGetRequest<WifiNetworks>(manifestDetails.Uri);
                }
                catch (HttpCommunicationException ex)
                {
                    // Records only whether the code equals ACCEPT_RESPONSE. Any other HTTP error
                    // leaves acceptedResponse false, which leads to the no-retry null return
                    // further down.
                    acceptedResponse = ex.Response.ResponseCode.Equals(ACCEPT_RESPONSE);
                }

                if (wifiNetworks != null)
                {
                    m_logger.LogInfo("Device Wifi Networks are valid.", LogMessageType.Important);
                    // The counter is reset on every exit path, success included, so the next call
                    // starts a fresh count of up to 120 attempts.
                    m_retryCounter = 0;
                    return wifiNetworks;
                }

                m_logger.LogInfo("Device accepted the request but has not yet given us a valid response.", LogMessageType.Important);

                //Sleep for 500 Milliseconds
                if (acceptedResponse)
                {
                    // The counter is an instance field, so the recursive call below sees the
                    // incremented value. Trace: after the first accepted response the counter is 1
                    // and the method recurses. After the 120th consecutive one it is 120, 120 <
                    // 120 fails, and null is returned after about 60 seconds of sleeping.
                    m_retryCounter++;
                    m_logger.LogInfo("Sleeping 500 miliseconds.", LogMessageType.Important);
                    // Blocks the calling thread for 500 ms before each retry, so the caller waits
                    // through the whole retry sequence.
                    System.Threading.Thread.Sleep(500);

                    if (m_retryCounter < MAX_RETRIES)
                    {
                        m_logger.LogInfo("Retrying GetWifiNetworks call again.", LogMessageType.Important);
                        // The recursive result is returned unchanged, so a success on a later
                        // attempt travels back through every pending frame.
                        return GetWifiNetworks();
                    }
                    m_logger.LogError("Maximum retries hit. Exiting.", LogMessageType.Important);
                    m_logger.LogInfo("---- Exiting GetWifiNetworks ----", LogMessageType.None);
                    m_retryCounter = 0;
                    return null;
                }

                m_logger.LogError("A valid response was not received.", LogMessageType.Important);
                m_logger.LogInfo("---- Exiting GetWifiNetworks ----", LogMessageType.None);
                m_retryCounter = 0;
                return null;
            }

            m_logger.LogError("Manifest details are null. WIFI probably not supported on this device.", LogMessageType.Important);
            m_logger.LogInfo("---- Exiting GetWifiNetworks ----", LogMessageType.None);
            m_retryCounter = 0;
            return null;
        }


        /// <summary>
        /// Used to send a request for wifi networks with a specific ssid
        /// </summary>
        /// <param name="ssid">The ssid being requested.</param>
        /// <returns>A wifiNetworks object</returns>
        public WifiNetworks GetWifiNetworksSSID(string ssid)
        {
            m_logger.LogInfo("**** Entering GetWifiNetworksSSID ****", LogMessageType.None);
            // Same retry scheme as GetWifiNetworks, but the manifest lookup is for the given ssid.
            // Both scans share m_retryCounter, so if they ran at once on one instance their
            // accepted responses would count toward the same limit.
            LedmManifestHelper.ManifestDetails manifestDetails = m_ioMgmtManifest.GetWifiNetworksSsidManifestDetails(ssid);
            if (manifestDetails != null)
            {
                m_logger.LogInfo("Manifest details are valid.", LogMessageType.Important);
                WifiNetworks wifiNetworks = null;

                //May throw an exception if the response is a 202,
                // need to catch it and do a soft retry
                bool acceptedResponse = false;
                try
                {
                    wifiNetworks = m_manifestHelper.LedmManifestGetRequest<WifiNetworks>(manifestDetails.Uri);
                }
                catch (HttpCommunicationException ex)
                {
                    // As in GetWifiNetworks, only a matching response code enables the retry;
                    // other HTTP errors return null without sleeping.
                    acceptedResponse = ex.Response.ResponseCode.Equals(ACCEPT_RESPONSE);
                }

                if (wifiNetworks != null)
                {
                    m_logger.LogInfo("Returned Networks are valid.", LogMessageType.Important);
                    m_retryCounter = 0;
                    return wifiNetworks;
                }

                m_logger.LogInfo("Device accepted the request but has not yet given us a valid response.", LogMessageType.Important);

                //Sleep for 500 Milliseconds
                if (acceptedResponse)
                {
                    m_retryCounter++;
                    m_logger.LogInfo("Sleeping 500 miliseconds.", LogMessageType.Important);
                    System.Threading.Thread.Sleep(500);

                    if (m_retryCounter < MAX_RETRIES)
                    {
                        m_logger.LogInfo("Retrying GetWifiNetworksSSID call again.", LogMessageType.Important);
                        // The ssid is passed on unchanged, so every retry queries the same network
                        // name.
                        return GetWifiNetworksSSID(ssid);
                    }
                    m_logger.LogError("Maximum retries hit. Exiting.", LogMessageType.Important);
                    m_logger.LogInfo("---- Exiting GetWifiNetworksSSID ----", LogMessageType.None);
                    m_retryCounter = 0;
                    return null;
                }

                m_logger.LogError("A valid response was not received.", LogMessageType.Important);
                m_logger.LogInfo("---- Exiting GetWifiNetworksSSID ----", LogMessageType.None);
                m_retryCounter = 0;
                return null;
            }

            m_logger.LogError("Manifest details are null. WIFI probably not supported on this device.", LogMessageType.Important);
            m_logger.LogInfo("---- Exiting GetWifiNetworksSSID ----", LogMessageType.None);
            m_retryCounter = 0;
            return null;
        }

        /// <summary>
        /// Checks to see if a ethernet cable is connected in an ethernet port.
        /// </summary>
        /// <returns>True or False</returns>
        public bool IsEthernetCableConnected()
        {
            bool isConnected = false;
            m_logger.LogInfo("**** Entering IsEthernetCableConnected ****", LogMessageType.None);

            Adapters adapters = GetAdapters();
            if (IsAdaptersValid(adapters))
            {
                // Unlike the Wi-Fi checks, this loop keeps scanning past an ethernet adapter that
                // is not connected. Any connected ethernet adapter makes the result true.
                for (int i = 0; i < adapters.Adapter.Length; i++)
                {
                    Adapter adapter = adapters.Adapter[i];
                    // Like IsWirelessSupported, adapters without hardware details or a port type
                    // are skipped.
                    if (adapter.HardwareConfig != null && adapter.HardwareConfig.DeviceConnectivityPortType != null &&
                        adapter.HardwareConfig.DeviceConnectivityPortType.ToLowerInvariant().Contains("ethernet"))
                    {
                        m_logger.LogInfo("Ethernet adapter found.", LogMessageType.Important);
                        // IsConnected is read here without looking at IsConnectedSpecified, unlike
                        // GetCurrentWiFiNetwork and IsDeviceAssociatedWithANetwork.
                        if (adapter.HardwareConfig.IsConnected)
                        {
                            m_logger.LogInfo("Ethernet adapter is connected.", LogMessageType.Important);
                            isConnected = true;
                            break;
                        }
                    }
                }
            }

            m_logger.LogInfo("Result equals " + isConnected, LogMessageType.Important);
            m_logger.LogInfo("---- Exiting IsEthernetCableConnected ----", LogMessageType.None);
            return isConnected;
        }

        /// <summary>
        /// Checks to see if the adapter is connected to a network.
        /// </summary>
        /// <returns>WifiNetwork object</returns>
        public WifiNetwork GetCurrentWiFiNetwork()
        {
            WifiNetwork wifiNetwork = null;
            m_logger.LogInfo("**** Entering GetCurrentWiFiNetwork ****", LogMessageType.None);

            Adapters adapters = GetAdapters();
            if (IsAdaptersValid(adapters))
            {
                // Only the first adapter whose name contains "wifi" is considered. If it is not
                // connected, or its connection state is not specified, the loop breaks and null is
                // returned without checking later adapters.
                for (int i = 0; i < adapters.Adapter.Length; i++)
                {
                    Adapter adapter = adapters.Adapter[i];
                    if (adapter.HardwareConfig != null && adapter.HardwareConfig.Name != null &&
                        adapter.HardwareConfig.Name.ToLowerInvariant().Contains("wifi"))
                    {
                        m_logger.LogInfo("Wifi adapter found.", LogMessageType.Important);
                        if (!adapter.HardwareConfig.IsConnectedSpecified ||
                            !adapter.HardwareConfig.IsConnected)
                        {
                            break;
                        }

                        m_logger.LogInfo("Wifi adapter is connected.", LogMessageType.Important);
                        m_logger.LogInfo("Returning a WifiNetwork object.", LogMessageType.Important);
                        // The adapter's WifiNetwork is returned as reported, with no null check of
                        // its own.
                        return adapter.HardwareConfig.WifiNetwork;
                    }
                }
            }

            m_logger.LogInfo("---- Exiting GetCurrentWiFiNetwork ----", LogMessageType.None);
            return wifiNetwork;
        }

        /// <summary>
        /// Returns the hardware address of the wifi adapter.
        /// </summary>
        /// <returns>Hardware Address</returns>
        public string GetCurrentWiFiHardwareAddress()
        {
            // string.Empty is returned when no Wi-Fi adapter is found. Otherwise the first Wi-Fi
            // adapter's MacAddress is returned as is, whether or not that adapter is connected.
            string hardwareAddress = string.Empty;
            m_logger.LogInfo("**** Entering GetCurrentWiFiHardwareAddress ****", LogMessageType.None);

            Adapters adapters = GetAdapters();
            if (IsAdaptersValid(adapters))
            {
                for (int i = 0; i < adapters.Adapter.Length; i++)
                {
                    Adapter adapter = adapters.Adapter[i];
                    if (adapter.HardwareConfig != null && adapter.HardwareConfig.Name != null &&
                        adapter.HardwareConfig.Name.ToLowerInvariant().Contains("wifi"))
                    {
                        m_logger.LogInfo("Wifi adapter found.", LogMessageType.Important);
                        m_logger.LogInfo("Returning the hardware address.", LogMessageType.Important);
                        return adapter.HardwareConfig.MacAddress;
                    }
                }
            }

            m_logger.LogInfo("---- Exiting GetCurrentWiFiHardwareAddress ----", LogMessageType.None);
            return hardwareAddress;
        }

        /// <summary>
        /// Checks to see if the adapter is connected to a network.
        /// </summary>
        /// <returns>True or False</returns>
        public bool IsDeviceAssociatedWithANetwork()
        {
            bool isAssociatedWithANetwork = false;
            m_logger.LogInfo("**** Entering IsDeviceAssociatedWithANetwork ****", LogMessageType.None);

            Adapters adapters = GetAdapters();
            if (IsAdaptersValid(adapters))
            {
                for (int i = 0; i < adapters.Adapter.Length; i++)
                {
                    Adapter adapter = adapters.Adapter[i];
                    if (adapter.HardwareConfig != null && adapter.HardwareConfig.Name != null &&
                        adapter.HardwareConfig.Name.ToLowerInvariant().Contains("wifi"))
                    {
                        m_logger.LogInfo("Wifi adapter found.", LogMessageType.Important);
                        // Decided by the first Wi-Fi adapter alone. An unspecified connection
                        // state gives false; otherwise its IsConnected value is returned, and
                        // later adapters are never examined.
                        if (!adapter.HardwareConfig.IsConnectedSpecified)
                        {
                            break;
                        }

                        isAssociatedWithANetwork = adapter.HardwareConfig.IsConnected;
                        m_logger.LogInfo("The IsAssociatedWithANetwork value is " + isAssociatedWithANetwork, LogMessageType.Important);
                        break;
                    }
                }
            }

            m_logger.LogInfo("---- Exiting IsDeviceAssociatedWithANetwork ----", LogMessageType.None);
            return isAssociatedWithANetwork;
        }

        /// <summary>
        /// Retrieves an array of error codes.  This is used to define, but
        /// not limited to, the error codes that are available with a device.
        /// </summary>
        /// <returns>VsaCodes object</returns>
        public VsaCodes GetVSAErrorCodes()
        {
            m_logger.LogInfo("**** Entering GetVSAErrorCodes ****", LogMessageType.None);
            IOMgmt.VsaCodes vsaCodes = null;

            LedmManifestHelper.ManifestDetails manifestDetails = m_ioMgmtManifest.GetWifiVsaCodesManifestDetails();
            if (manifestDetails != null)
            {
                m_logger.LogInfo("Manifest details are valid.", LogMessageType.Important);
                // Attempt to get VSA Codes
                try
                {
                    // An HttpCommunicationException from this GET is treated as meaning there are
                    // no codes: it is logged with its response code and the method returns null.
                    // Other exceptions propagate.
                    IOMgmt.VsaCodes tempVsaCodes = m_manifestHelper.LedmManifestGetRequest<IOMgmt.VsaCodes>(manifestDetails.Uri);
                    if (tempVsaCodes != null)
                    {
                        m_logger.LogInfo("VSA codes are found.", LogMessageType.Important);
                        vsaCodes = tempVsaCodes;
                    }
                }
                catch (HttpCommunicationException ex)
                {
                    string responseCode = ex.Response.ResponseCode;
                    m_logger.LogInfo(String.Format("No VSA codes are found, HTTP Response Code: {0}", responseCode), LogMessageType.Important);
                }
            }
            else
            {
                m_logger.LogInfo("Manifest details are NOT valid!", LogMessageType.Important);
                m_logger.LogInfo("No VSA codes are found!", LogMessageType.Important);
            }

            // Return results
            m_logger.LogInfo("---- Exiting GetVSAErrorCodes ----", LogMessageType.None);
            return vsaCodes;
        }

        /// <summary>
        /// Sends a request to turn the adapter radio on.
        /// </summary>
        /// <param name="onOff">OnOff value</param>
        public void SetWifiAdapterRadio(OnOff onOff)
        {
            bool results = false;
            m_logger.LogInfo("**** Entering SetWifiAdapterRadioOn ****", LogMessageType.None);
            m_logger.LogInfo("Verified this is a wireless device.", LogMessageType.Important);

            // Only builds the payload: a new Adapter with nothing set but the hardware power
            // value, replacing any adapter queued earlier. Nothing reaches the device until
            // ApplySettings PUTs it to the Wi-Fi adapter resource.
            m_wifiAdapterPowerSettings = new Adapter();
            m_wifiAdapterPowerSettings.HardwareConfig = new HardwareConfig();
            m_wifiAdapterPowerSettings.HardwareConfig.Power = onOff;
            m_wifiAdapterPowerSettings.HardwareConfig.PowerSpecified = true;

            m_logger.LogInfo("SetWifiAdapterRadioOn value is " + results, LogMessageType.Important);
            m_logger.LogInfo("---- Exiting SetWifiAdapterRadioOn ----", LogMessageType.None);
        }


        /// <summary>
        /// This method queues up the network association parameters to be
        /// sent to the device.
        /// </summary>
        /// <param name="accessCredentials">A LedmWiFiNetworkArchitecture object.</param>
        public void SetWifiNetworkAssociation(LedmWiFiNetworkArchitecture accessCredentials)
        {
            int wepBits = 0;
            m_logger.LogInfo("**** Entering SetWifiNetworkAssociation ****", LogMessageType.None);
            m_logger.LogInfo("Verified this is a wireless device.", LogMessageType.Important);

            // Each call starts a new Profile and discards any association queued earlier. The
            // finished profile is sent only by ApplySettings.
            m_wifiProfileNetworkAssociation = new Com.HP.HPXML.DD.LEDMObjects.IOMgmt.Profile();
            Com.HP.HPXML.DD.LEDMObjects.IOMgmt.AdapterProfile adapterProfile = new Com.HP.HPXML.DD.LEDMObjects.IOMgmt.AdapterProfile();
            Com.HP.HPXML.DD.LEDMObjects.IOMgmt.WifiProfile wifiProfile = new Com.HP.HPXML.DD.LEDMObjects.IOMgmt.WifiProfile();

            if (accessCredentials.AccessPointSSID != null)
            {
                // Stored as ASCII bytes; .NET's ASCII encoding replaces characters outside ASCII
                // with '?'. A null SSID leaves the field unset.
                wifiProfile.SSID = System.Text.Encoding.ASCII.GetBytes(accessCredentials.AccessPointSSID);
                m_logger.LogInfo("SSID value is " + wifiProfile.SSID, LogMessageType.Important);
            }
            else
            {
                m_logger.LogInfo("No SSID value", LogMessageType.Important);
            }

            // With no encryption type given, EncryptionTypeSpecified stays false and the
            // key-building block below is skipped, so the profile carries no key information.
            if (accessCredentials.AccessPointEncryptionType != null)
            {
                wifiProfile.EncryptionType = accessCredentials.AccessPointEncryptionType.Value;
                wifiProfile.EncryptionTypeSpecified = true;
            }

            // Always infrastructure, whatever the credentials say.
            wifiProfile.CommunicationMode = CommunicationMode.infrastructure;
            wifiProfile.CommunicationModeSpecified = true;

            m_logger.LogInfo("Communication mode is infrastructure.", LogMessageType.Important);

            // Key information is added only for a given type other than NONE. An open network gets
            // just the SSID and the communication mode.
            if (accessCredentials.AccessPointEncryptionType != null &&
                accessCredentials.AccessPointEncryptionType != EncryptionType.NONE)
            {
                KeyInfo keyInfo = new KeyInfo();

                
                // All four WPA variants, the enterprise ones included, get WPA_PSK as
                // authentication mode.
                if ((wifiProfile.EncryptionType == EncryptionType.WPA_PSK) ||
                    (wifiProfile.EncryptionType == EncryptionType.WPA_Enterprise) ||
                    (wifiProfile.EncryptionType == EncryptionType.WPA2) ||
                    (wifiProfile.EncryptionType == EncryptionType.WPA2_Enterprise))
                {
                    wifiProfile.AuthenticationMode = AuthenticationMode.WPA_PSK;
                    wifiProfile.AuthenticationModeSpecified = true;

                    m_logger.LogInfo("Authentication mode is WPA_PSK.", LogMessageType.Important);

                    WpaPassPhraseInfo wpaPassPhraseInfo = new WpaPassPhraseInfo();

                    // Raw passphrase bytes take precedence. The string form is ASCII-encoded only
                    // when no bytes were supplied.
                    if (accessCredentials.AccessPointPassPhraseBytes == null)
                    {
                        wpaPassPhraseInfo.PassPhrase = System.Text.Encoding.ASCII.GetBytes(accessCredentials.AccessPointPassPhrase);
                    }
                    else
                    {
                        wpaPassPhraseInfo.PassPhrase = accessCredentials.AccessPointPassPhraseBytes;
                    }

                    // RsnAuthorization is WPA for WPA_PSK and WPA_Enterprise, and WPA2 for WPA2
                    // and WPA2_Enterprise. It must be chosen before the rewrite below, because
                    // afterwards a WPA2 request would read as WPA_PSK and get WPA.
                    if ((wifiProfile.EncryptionType == EncryptionType.WPA_PSK) ||
                        (wifiProfile.EncryptionType == EncryptionType.WPA_Enterprise))
                    {
                        wpaPassPhraseInfo.RsnAuthorization = RsnAuthorization.WPA;
                        wpaPassPhraseInfo.RsnAuthorizationSpecified = true;
                        m_logger.LogInfo("RsnAuthorization is WPA.", LogMessageType.Important);
                    }
                    else
                    {
                        wpaPassPhraseInfo.RsnAuthorization = RsnAuthorization.WPA2;
                        wpaPassPhraseInfo.RsnAuthorizationSpecified = true;
                        m_logger.LogInfo("RsnAuthorization is WPA2.", LogMessageType.Important);
                    }

                    // Worked example: a WPA2 request leaves with EncryptionType WPA_PSK,
                    // AuthenticationMode WPA_PSK and RsnAuthorization WPA2. WPA2_Enterprise is not
                    // rewritten and keeps its own encryption type.
                    if (wifiProfile.EncryptionType == EncryptionType.WPA2)
                    {
                        // WPA2 means to use WPA but with RSN Authorization set to WPA2
                        wifiProfile.EncryptionType = EncryptionType.WPA_PSK;
                    }

                    // Optional; when absent, RsnEncryptionSpecified stays false and no value is
                    // sent.
                    if (accessCredentials.AccessPointRsnEncryption != null)
                    {
                        wpaPassPhraseInfo.RsnEncryption = accessCredentials.AccessPointRsnEncryption.Value;
                        wpaPassPhraseInfo.RsnEncryptionSpecified = true;
                        m_logger.LogInfo(String.Format("RsnEncryption is set to {0}.", wpaPassPhraseInfo.RsnEncryption.ToString()), LogMessageType.Important);
                    }
                    else
                    {
                        m_logger.LogInfo("No RsnEncryption is set.", LogMessageType.Important);
                    }

                    keyInfo.Item = wpaPassPhraseInfo;
                    wifiProfile.KeyInfo = keyInfo;
                }

                // Tested after the WPA block. The rewrite there only produces WPA_PSK, so this
                // branch runs only when WEP itself was requested.
                if (wifiProfile.EncryptionType == EncryptionType.WEP)
                {
                    m_logger.LogInfo("Encryption type is WEP.", LogMessageType.Important);
                    WepKeys wepKeys = new WepKeys();

                    wifiProfile.AuthenticationMode = AuthenticationMode.openThenShared;
                    wifiProfile.AuthenticationModeSpecified = true;
                    m_logger.LogInfo("AuthenticationMode is openThenShared.", LogMessageType.Important);

                    // Uses the length of whichever form will be stored: the byte array if
                    // supplied, otherwise the string's character count.
                    if (accessCredentials.AccessPointPassPhraseBytes == null)
                    {
                        wepBits = accessCredentials.AccessPointPassPhrase.Length;
                    }
                    else
                    {
                        wepBits = accessCredentials.AccessPointPassPhraseBytes.Length;
                    }

                    // More than 10 selects WEP104; 10 or fewer selects WEP40. Examples: a 13- or
                    // 26-character string gives WEP104, a 5- or 10-character string gives WEP40.
                    if (wepBits > 10)
                    {
                        wepKeys.WEPBitDepth = WEPBitDepth.WEP104;
                        m_logger.LogInfo("WEPBitDepth is WEP104.", LogMessageType.Important);
                    }
                    else
                    {
                        wepKeys.WEPBitDepth = WEPBitDepth.WEP40;
                        m_logger.LogInfo("WEPBitDepth is WEP40.", LogMessageType.Important);
                    }

                    wepKeys.WEPBitDepthSpecified = true;
                    wepKeys.WEPKeyIndex = WEPKeyIndex.index1;
                    // A four-slot array in which only slot 1 is filled; slots 0, 2 and 3 stay
                    // null. WEPKeyIndex is index1, and the slot's WepArrayIndex comes from the
                    // credentials.
                    wepKeys.WepKey = new WepKey[4];

                    wepKeys.WepKey[1] = new WepKey();

                    if (accessCredentials.AccessPointPassPhraseBytes == null)
                    {
                        // String keys go through GetWEPPassPhrase, which picks ASCII or hex
                        // decoding by length. Supplied bytes are stored unchanged.
                        wepKeys.WepKey[1].WepKey1 = GetWEPPassPhrase(accessCredentials.AccessPointPassPhrase);
                    }
                    else
                    {
                        wepKeys.WepKey[1].WepKey1 = accessCredentials.AccessPointPassPhraseBytes;
                    }

                    wepKeys.WepKey[1].WepArrayIndex = accessCredentials.AccessPointWEPKeyArrayIndex;
                    m_logger.LogInfo("AccessPointWEPKeyArrayIndex is " + accessCredentials.AccessPointWEPKeyArrayIndex, LogMessageType.Important);

                    keyInfo.Item = wepKeys;
                    wifiProfile.KeyInfo = keyInfo;
                }
            }

            // The Wi-Fi profile is wrapped and attached last, so the queued association is
            // complete only once this method returns.
            adapterProfile.Item = wifiProfile;
            m_wifiProfileNetworkAssociation.AdapterProfile = adapterProfile;

            m_logger.LogInfo("---- Exiting SetWifiNetworkAssociation ----", LogMessageType.None);
        }

        /// <summary>
        /// True only for a non-null Adapters holding a non-null, non-empty Adapter array. Every
        /// adapter scan in this class checks this before indexing the array.
        /// </summary>
        private bool IsAdaptersValid(Adapters adapters)
        {
            return (adapters == null || adapters.Adapter == null || adapters.Adapter.Length <= 0) ? false : true;
        }

        /// <summary>
        /// Converts a WEP key string to bytes by its length. Exactly 5 or 13 characters are
        /// ASCII-encoded; every other length, the listed 10 and 26 included, is parsed as hex
        /// pairs. Example: a 10-character hex string yields 5 bytes, and so does a 5-character
        /// ASCII string. The exit log line is written only on the hex path.
        /// </summary>
        private byte[] GetWEPPassPhrase(string passPhrase)
        {
            m_logger.LogInfo("**** Entering GetWEPPassPhrase ****", LogMessageType.None);
            byte[] passPhraseBytes;
            int passPhraseLength = passPhrase.Length;

            switch (passPhraseLength)
            {
                case 5:
                    passPhraseBytes = System.Text.Encoding.ASCII.GetBytes(passPhrase);
                    break;
                case 13:
                    passPhraseBytes = System.Text.Encoding.ASCII.GetBytes(passPhrase);
                    break;
                case 10:
                case 26:
                default:
                    m_logger.LogInfo("Pass phrase length is " + passPhraseLength, LogMessageType.Important);
                    m_logger.LogInfo("---- Exiting GetWEPPassPhrase ----", LogMessageType.None);
                    passPhraseBytes = HexStringToByteArray(passPhrase);
                    break;
            }
            return passPhraseBytes;
        }

        /// <summary>
        /// Parses hex digit pairs into bytes. The output has Hex.Length / 2 bytes, so with an odd
        /// length the final character is ignored. Each character is upper-cased and its offset from
        /// '0' indexes HexValue; for example "1a" becomes (1 &lt;&lt; 4) | 10 = 26.
        /// </summary>
        private static byte[] HexStringToByteArray(string Hex)
        {
            byte[] Bytes = new byte[Hex.Length / 2];
            // Map of unicode hex values to integers:   0 1 2 3 4 5 6 7 8 9 ~ ; < = > ? @ A  B  C  D  E  F
            int[] HexValue = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 0, 0, 0, 0, 0, 0, 0, 10, 11, 12, 13, 14, 15 };
            int j = 0;

            // i advances by two and stops before a trailing odd character, so i + 1 always stays
            // inside the string.
            for (int i = 0; i < Hex.Length - 1; i += 2)
            {
                // A character below '0' gives a negative index, and one beyond 'F' runs past the
                // end of the table; both throw IndexOutOfRangeException. No other validation is
                // done.
                Bytes[j] = (byte)((HexValue[Char.ToUpper(Hex[i]) - '0'] << 4) | (HexValue[Char.ToUpper(Hex[i + 1]) - '0']));
                j++;
            }

            return Bytes;
        }
    }
}
