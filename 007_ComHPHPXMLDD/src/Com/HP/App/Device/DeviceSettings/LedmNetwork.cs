/*
 * Translates a device's LEDM I/O management data into the application's generic network model, and
 * sends two kinds of network settings back to the device. LedmNetworkConfiguration wraps the
 * LedmIoMgmtInterface passed to its constructor. Each getter makes one call on that interface and
 * then copies the returned LEDM objects field by field into application types, matching enum
 * members by name through Enum.Parse. The two setter properties work the other way: they cache the
 * assigned value and, when it is not null, build the LEDM request and send it. Adapter,
 * current-network and scan-list queries all convert networks through GetWifiNetwork, which uses
 * GetSignalInfo. LedmVsaCode and LedmProfileStatus copy single LEDM records into their base types.
 */
using System;
using System.Collections.Generic;

using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.LEDMObjects.IOMgmt;
using Com.HP.HPXML.DD;
using System.Xml.Serialization;
using IOMgmt = Com.HP.HPXML.DD.LEDMObjects.IOMgmt;
using DDWifi = Com.HP.HPXML.DD.DDWifi;

namespace Com.HP.App.Device.DeviceSettings
{
    /// <summary>
    /// LEDM implementation of NetworkConfiguration. It holds no device data of its own except the
    /// values last assigned through the two setter properties.
    /// </summary>
    public class LedmNetworkConfiguration : NetworkConfiguration
    {
        /// <summary>
        /// Every query and setter goes through this interface, so it has to be supplied at
        /// construction.
        /// </summary>
        private LedmIoMgmtInterface m_ledmIoMgmtInterface = null;

        #region Network settings

        /// <summary>
        /// Last value assigned to SetWifiNetworkAssociation, returned by its getter as it was
        /// given. It is not refreshed from the device.
        /// </summary>
        private WiFiNetworkArchitecture m_ledmAccessCredentials = null;

        /// <summary>
        /// Last value assigned to SetWifiAdapterRadio. It starts as null and is never read back
        /// from the device.
        /// </summary>
        private OnOff? m_wifiAdapterRadioSetting = null;

        #endregion

        #region Public methods

        public LedmNetworkConfiguration(LedmIoMgmtInterface ledmIoMgmtInterface)
        {
            m_ledmIoMgmtInterface = ledmIoMgmtInterface;
        }

        #region Network configurations

        /// <returns>The I/O configuration, or null if the device returned none</returns>
        public override IoConfiguration GetIoConfiguration()
        {
            IoConfiguration ioConfiguration = null;
            // One device round trip. Everything below only copies what this call returned.
            IOMgmt.IoConfig ledmIoConfig = m_ledmIoMgmtInterface.GetIoConfiguration();

            // When the device returns nothing, the method returns null rather than an empty
            // configuration.
            if (ledmIoConfig != null)
            {
                ioConfiguration = new IoConfiguration();
                // If a sub-block is missing from the device reply, the matching property on the
                // result stays null, so callers must check each level.
                if (ledmIoConfig.IoDeviceConfig != null)
                {
                    ioConfiguration.IoDeviceConfig = new IoDeviceConfig();
                    // Enum.Parse matches the member name, not its number, so the two enums may
                    // list their members in different orders. A name that has no match in
                    // ConfigMethod makes Enum.Parse throw ArgumentException.
                    ioConfiguration.IoDeviceConfig.ConfigMethod = (ConfigMethod)Enum.Parse(typeof(ConfigMethod), ledmIoConfig.IoDeviceConfig.CurrentHostnameConfigByMethod.ToString());
                    ioConfiguration.IoDeviceConfig.DefaultHostname = ledmIoConfig.IoDeviceConfig.DefaultHostname;
                    ioConfiguration.IoDeviceConfig.Hostname = ledmIoConfig.IoDeviceConfig.Hostname;
                }

                if (ledmIoConfig.IoDeviceProtocolConfig != null)
                {
                    ioConfiguration.IoDeviceProtocolConfig = new IoDeviceProtocolConfig();
                    // The domain-name method is copied only when its Specified flag is set.
                    // Otherwise the target property keeps its default.
                    if (ledmIoConfig.IoDeviceProtocolConfig.CurrentDomainNameConfigByMethodSpecified)
                    {
                        ioConfiguration.IoDeviceProtocolConfig.CurrentDomainNameConfigByMethod = (ConfigMethod)Enum.Parse(typeof(ConfigMethod), ledmIoConfig.IoDeviceProtocolConfig.CurrentDomainNameConfigByMethod.ToString());
                    }
                    // The domain name is copied even when it is null.
                    ioConfiguration.IoDeviceProtocolConfig.DomainName = ledmIoConfig.IoDeviceProtocolConfig.DomainName;

                    // The IPv4 and IPv6 blocks are converted by the same steps, each
                    // independently. Either one can be missing while the other is present.
                    if (ledmIoConfig.IoDeviceProtocolConfig.IPv4DomainName != null)
                    {
                        ioConfiguration.IoDeviceProtocolConfig.Ipv4DomainName = new Ipv4DomainName();
                        ioConfiguration.IoDeviceProtocolConfig.Ipv4DomainName.DomainName = ledmIoConfig.IoDeviceProtocolConfig.IPv4DomainName.DomainName;
                        if (ledmIoConfig.IoDeviceProtocolConfig.IPv4DomainName.DomainNameConfig != null)
                        {
                            ioConfiguration.IoDeviceProtocolConfig.Ipv4DomainName.DomainNameConfig = new DomainNameConfig();
                            ioConfiguration.IoDeviceProtocolConfig.Ipv4DomainName.DomainNameConfig.ConfigurationServer = ledmIoConfig.IoDeviceProtocolConfig.IPv4DomainName.DomainNameConfig.ConfigurationServer;
                            // The method list is created only when the source array exists. An
                            // empty source array gives an empty list, and the items keep their
                            // device order.
                            if (ledmIoConfig.IoDeviceProtocolConfig.IPv4DomainName.DomainNameConfig.ConfigMethod != null)
                            {
                                ioConfiguration.IoDeviceProtocolConfig.Ipv4DomainName.DomainNameConfig.DomainNameConfigList = new List<ConfigMethod>();
                                ConfigMethod configMethod;
                                foreach (Com.HP.HPXML.DD.ConfigMethod item in ledmIoConfig.IoDeviceProtocolConfig.IPv4DomainName.DomainNameConfig.ConfigMethod)
                                {
                                    configMethod = (ConfigMethod)Enum.Parse(typeof(ConfigMethod), item.ToString());
                                    ioConfiguration.IoDeviceProtocolConfig.Ipv4DomainName.DomainNameConfig.DomainNameConfigList.Add(configMethod);
                                }
                            }
                        }
                    }


                    // Same conversion as the IPv4 block above, applied to the IPv6 data.
                    if (ledmIoConfig.IoDeviceProtocolConfig.IPv6DomainName != null)
                    {
                        ioConfiguration.IoDeviceProtocolConfig.Ipv6DomainName = new Ipv6DomainName();
                        ioConfiguration.IoDeviceProtocolConfig.Ipv6DomainName.DomainName = ledmIoConfig.IoDeviceProtocolConfig.IPv6DomainName.DomainName;
                        if (ledmIoConfig.IoDeviceProtocolConfig.IPv6DomainName.DomainNameConfig != null)
                        {
                            ioConfiguration.IoDeviceProtocolConfig.Ipv6DomainName.DomainNameConfig = new DomainNameConfig();
                            ioConfiguration.IoDeviceProtocolConfig.Ipv6DomainName.DomainNameConfig.ConfigurationServer = ledmIoConfig.IoDeviceProtocolConfig.IPv6DomainName.DomainNameConfig.ConfigurationServer;
                            if (ledmIoConfig.IoDeviceProtocolConfig.IPv6DomainName.DomainNameConfig.ConfigMethod != null)
                            {
                                ioConfiguration.IoDeviceProtocolConfig.Ipv6DomainName.DomainNameConfig.DomainNameConfigList = new List<ConfigMethod>();
                                ConfigMethod configMethod;
                                foreach (Com.HP.HPXML.DD.ConfigMethod item in ledmIoConfig.IoDeviceProtocolConfig.IPv6DomainName.DomainNameConfig.ConfigMethod)
                                {
                                    configMethod = (ConfigMethod)Enum.Parse(typeof(ConfigMethod), item.ToString());
                                    ioConfiguration.IoDeviceProtocolConfig.Ipv6DomainName.DomainNameConfig.DomainNameConfigList.Add(configMethod);
                                }
                            }
                        }
                    }
                }
            }
            return ioConfiguration;
        }

        #endregion

        #region Adapters

        /// <summary>
        /// Unlike most getters in this class, this one returns an empty list, never null, when the
        /// device reports no adapters.
        /// </summary>
        public override List<NetworkAdapter> GetAdapters()
        {
            List<NetworkAdapter> adapters = new List<NetworkAdapter>();
            IOMgmt.Adapters ledmCurrentAdapters = m_ledmIoMgmtInterface.GetAdapters();
            if (ledmCurrentAdapters != null)
            {
                NetworkAdapter networkAdapter;
                foreach (IOMgmt.Adapter ledmAdapter in ledmCurrentAdapters.Adapter)
                {
                    networkAdapter = new NetworkAdapter();
                    // Optional hardware fields are copied only when their Specified flag is set,
                    // so an unreported field keeps its default on NetworkAdapter.
                    if (ledmAdapter.HardwareConfig.IsConnectedSpecified)
                    {
                        networkAdapter.IsConnected = ledmAdapter.HardwareConfig.IsConnected;
                    }
                    networkAdapter.MacAddress = ledmAdapter.HardwareConfig.MacAddress;
                    networkAdapter.Name = ledmAdapter.HardwareConfig.Name;
                    if (ledmAdapter.HardwareConfig.NetworkStatusSpecified)
                    {
                        networkAdapter.NetworkStatus = (NetworkStatus)Enum.Parse(typeof(NetworkStatus), ledmAdapter.HardwareConfig.NetworkStatus.ToString());
                    }
                    if (ledmAdapter.HardwareConfig.PowerSpecified)
                    {
                        // Only this conversion passes ignoreCase true. A device name that differs
                        // from the application member only in letter case still matches; for
                        // example, device-side on matches On.
                        networkAdapter.Power = (OnOff)Enum.Parse(typeof(OnOff), ledmAdapter.HardwareConfig.Power.ToString(), true);
                    }
                    if (ledmAdapter.HardwareConfig.SpeedDuplexNegotiationModeSpecified)
                    {
                        networkAdapter.SpeedDuplexNegotiationMode = (PortConfiguration)Enum.Parse(typeof(PortConfiguration), ledmAdapter.HardwareConfig.SpeedDuplexNegotiationMode.ToString());
                    }
                    // GetWifiNetwork returns null when the adapter carries no Wi-Fi network data,
                    // so adapters without it get a null WifiNetwork.
                    networkAdapter.WifiNetwork = GetWifiNetwork(ledmAdapter.HardwareConfig.WifiNetwork);
                    adapters.Add(networkAdapter);
                }
            }
            return adapters;
        }

        #endregion

        #region Network stats
        /// <summary>
        /// Passed straight through to the device interface, with no caching.
        /// </summary>
        public override bool IsWirelessSupported()
        {
            return m_ledmIoMgmtInterface.IsWirelessSupported();
        }

        /// <summary>
        /// Fills WiredNetworkStatistics from the device's NetworkStatistics and NetworkStatistics2
        /// blocks, and WirelessNetworkStatistics from WirelessStatistics. It returns null only when
        /// the device returns nothing.
        /// </summary>
        public override NetworkStatistics GetWifiAdapterNetworkStats()
        {
            NetworkStatistics networkStatistics = null;
            IOMgmt.NetworkStats ledmNetworkStats = m_ledmIoMgmtInterface.GetWifiAdapterNetworkStats();
            if (ledmNetworkStats != null)
            {
                // A non-null reply always produces an object, even if all three sub-blocks are
                // missing. In that case both statistics properties stay null.
                networkStatistics = new NetworkStatistics();
                if (ledmNetworkStats.NetworkStatistics != null)
                {
                    networkStatistics.WiredNetworkStatistics = new WiredNetworkStatistics();
                    if (ledmNetworkStats.NetworkStatistics.BadPacketsReceivedSpecified)
                    {
                        networkStatistics.WiredNetworkStatistics.BadPacketsReceived = ledmNetworkStats.NetworkStatistics.BadPacketsReceived;
                    }
                    if (ledmNetworkStats.NetworkStatistics.FramingErrorsReceivedSpecified)
                    {
                        networkStatistics.WiredNetworkStatistics.FramingErrorsReceived = ledmNetworkStats.NetworkStatistics.FramingErrorsReceived;
                    }
                    // These counters have no Specified flag here and are copied as they are.
                    networkStatistics.WiredNetworkStatistics.TotalPacketsReceived = ledmNetworkStats.NetworkStatistics.TotalPacketsReceived;
                    networkStatistics.WiredNetworkStatistics.TotalPacketsTransmitted = ledmNetworkStats.NetworkStatistics.TotalPacketsTransmitted;
                    networkStatistics.WiredNetworkStatistics.TotalUnicastPacketsReceived = ledmNetworkStats.NetworkStatistics.TotalUnicastPacketsReceived;
                    networkStatistics.WiredNetworkStatistics.TransmitCollisions = ledmNetworkStats.NetworkStatistics.TransmitCollisions;
                    networkStatistics.WiredNetworkStatistics.TransmitLateCollisions = ledmNetworkStats.NetworkStatistics.TransmitLateCollisions;
                    networkStatistics.WiredNetworkStatistics.UnsendablePackets = ledmNetworkStats.NetworkStatistics.UnsendablePackets;
                }
                if (ledmNetworkStats.NetworkStatistics2 != null)
                {
                    // NetworkStatistics2 may arrive without NetworkStatistics. The holder is
                    // created only if the first block did not already create it, so counters from
                    // both blocks end up in one object.
                    if (networkStatistics.WiredNetworkStatistics == null)
                    {
                        networkStatistics.WiredNetworkStatistics = new WiredNetworkStatistics();
                    }
                    if (ledmNetworkStats.NetworkStatistics2.TotalBroadcastPacketsReceivedSpecified)
                    {
                        networkStatistics.WiredNetworkStatistics.TotalBroadcastPacketsReceived = ledmNetworkStats.NetworkStatistics2.TotalBroadcastPacketsReceived;
                    }
                    if (ledmNetworkStats.NetworkStatistics2.TotalBroadcastPacketsTransmittedSpecified)
                    {
                        networkStatistics.WiredNetworkStatistics.TotalBroadcastPacketsTransmitted = ledmNetworkStats.NetworkStatistics2.TotalBroadcastPacketsTransmitted;
                    }
                    if (ledmNetworkStats.NetworkStatistics2.TotalUnicastPacketsTransmittedSpecified)
                    {
                        networkStatistics.WiredNetworkStatistics.TotalUnicastPacketsTransmitted = ledmNetworkStats.NetworkStatistics2.TotalUnicastPacketsTransmitted;
                    }
                }
                if (ledmNetworkStats.WirelessStatistics != null)
                {
                    // Only DownlinkCount is carried over from the wireless block.
                    networkStatistics.WirelessNetworkStatistics = new WirelessNetworkStatistics();
                    networkStatistics.WirelessNetworkStatistics.DownlinkCount = ledmNetworkStats.WirelessStatistics.DownlinkCount;
                }
            }
            return networkStatistics;
        }

        #endregion

        #region Profiles
        /// <summary>
        /// Returns null, not an empty list, when the device returns nothing or no ProfileStatus
        /// array. An empty array gives an empty list.
        /// </summary>
        public override List<ProfileStatus> GetEthernetProfiles()
        {
            IOMgmt.Profiles ledmEthernetProfiles = m_ledmIoMgmtInterface.GetEthernetProfiles();
            List<ProfileStatus> profiles = null;
            if (ledmEthernetProfiles != null && ledmEthernetProfiles.ProfileStatus != null)
            {
                profiles = new List<ProfileStatus>();
                LedmProfileStatus profileStatus;
                foreach (IOMgmt.ProfileStatus ledmProfileStatus in ledmEthernetProfiles.ProfileStatus)
                {
                    // Each status is wrapped by LedmProfileStatus, which copies only IsSelected
                    // and Name.
                    profileStatus = new LedmProfileStatus(ledmProfileStatus);
                    profiles.Add(profileStatus);
                }
            }
            return profiles;

        }
        /// <summary>
        /// The id is passed to the device unchanged. A null reply comes back as null.
        /// </summary>
        public override Profile GetSpecificEthernetProfile(string id)
        {
            IOMgmt.Profile ledmProfile = m_ledmIoMgmtInterface.GetSpecificEthernetProfile(id);
            LedmProfile profile = null;
            if (ledmProfile != null)
            {
                profile = new LedmProfile(ledmProfile);
            }
            return profile;
        }
        /// <summary>
        /// Same conversion as GetEthernetProfiles, applied to the Wi-Fi profile list.
        /// </summary>
        public override List<ProfileStatus> GetWifiProfiles()
        {
            IOMgmt.Profiles ledmWifiProfiles = m_ledmIoMgmtInterface.GetWifiProfiles();
            List<ProfileStatus> profiles = null;
            if (ledmWifiProfiles != null && ledmWifiProfiles.ProfileStatus != null)
            {
                profiles = new List<ProfileStatus>();
                LedmProfileStatus profileStatus;
                foreach (IOMgmt.ProfileStatus ledmProfileStatus in ledmWifiProfiles.ProfileStatus)
                {
                    profileStatus = new LedmProfileStatus(ledmProfileStatus);
                    profiles.Add(profileStatus);
                }
            }
            return profiles;

        }
        /// <summary>
        /// Same as GetSpecificEthernetProfile, applied to a Wi-Fi profile.
        /// </summary>
        public override Profile GetSpecificWifiProfile(string id)
        {
            IOMgmt.Profile ledmProfile = m_ledmIoMgmtInterface.GetSpecificWifiProfile(id);
            LedmProfile profile = null;
            if (ledmProfile != null)
            {
                profile = new LedmProfile(ledmProfile);
            }
            return profile;
        }
        #endregion

        /// <summary>
        /// Conversion is delegated to the private overload below, which returns null for a null
        /// reply.
        /// </summary>
        public override List<WifiNetwork> GetWifiNetworks()
        {
            IOMgmt.WifiNetworks ledmSupportedWifiNetworks = m_ledmIoMgmtInterface.GetWifiNetworks();
            return GetWifiNetworks(ledmSupportedWifiNetworks);
        }

        /// <summary>
        /// The SSID filter is passed to the device unchanged. The reply is converted in the same
        /// way as the full network list.
        /// </summary>
        public override List<WifiNetwork> GetWifiNetworksSSID(string ssid)
        {
            IOMgmt.WifiNetworks ledmWifiNetworks = m_ledmIoMgmtInterface.GetWifiNetworksSSID(ssid);
            return GetWifiNetworks(ledmWifiNetworks);
        }

        public override bool IsEthernetCableConnected()
        {
           return m_ledmIoMgmtInterface.IsEthernetCableConnected();
        }

        /// <summary>
        /// A null reply, meaning no current network, is returned as null.
        /// </summary>
        public override WifiNetwork GetCurrentWiFiNetwork()
        {
           IOMgmt.WifiNetwork ledmWifiNetwork = m_ledmIoMgmtInterface.GetCurrentWiFiNetwork();
           return GetWifiNetwork(ledmWifiNetwork);
        }

        public override String GetCurrentWiFiHardwareAddress()
        {
            return m_ledmIoMgmtInterface.GetCurrentWiFiHardwareAddress();
        }

        public override bool IsDeviceAssociatedWithANetwork()
        { 
            return m_ledmIoMgmtInterface.IsDeviceAssociatedWithANetwork();
        }

        /// <summary>
        /// Same null rule as the profile lists. Each code is copied by the LedmVsaCode constructor.
        /// </summary>
        public override List<VsaCode> GetVSAErrorCodes()
        {
            IOMgmt.VsaCodes ledmVsaCodes = m_ledmIoMgmtInterface.GetVSAErrorCodes();
            List<VsaCode> vsaCodes = null;
            if (ledmVsaCodes != null && ledmVsaCodes.VsaCode != null)
            {
                vsaCodes = new List<VsaCode>();
                VsaCode vsaCode;
                foreach (DDWifi.VsaCode ledmVsaCode in ledmVsaCodes.VsaCode)
                {
                    vsaCode = new LedmVsaCode(ledmVsaCode);
                    vsaCodes.Add(vsaCode);
                }

            }
            return vsaCodes;
        }

        /// <summary>
        /// The getter returns only the cached last assignment, not the radio's real state.
        /// </summary>
        public override OnOff? SetWifiAdapterRadio
        {
            get
            {
                return m_wifiAdapterRadioSetting;
            }

            set
            {
                // The value is cached before anything is sent. Assigning null clears the cache and
                // makes no device call.
                m_wifiAdapterRadioSetting = value;
                if (((m_wifiAdapterRadioSetting.HasValue)) && 
                    value.HasValue)
                {
                    // OnOff.On sends the device's on. Any other value sends off.
                    if (value == OnOff.On)
                    {
                        m_ledmIoMgmtInterface.SetWifiAdapterRadio(Com.HP.HPXML.DD.OnOff.on);
                    }
                    else
                    {
                        m_ledmIoMgmtInterface.SetWifiAdapterRadio(Com.HP.HPXML.DD.OnOff.off);
                    }
                }
            }
        }

        /// <summary>
        /// The getter returns the cached object that was assigned, not what the device ended up
        /// using.
        /// </summary>
        public override WiFiNetworkArchitecture SetWifiNetworkAssociation
        {
            get
            {
                return m_ledmAccessCredentials;
            }
            set
            {
                // Assigning null only clears the cache. Nothing is sent to the device.
                m_ledmAccessCredentials = value;
                if (value != null)
                {
                    LedmWiFiNetworkArchitecture ledmWiFiNetworkArchitecture = new LedmWiFiNetworkArchitecture();
                    // Each nullable enum is converted by member name only when it has a value, so
                    // an unset field stays at the request's default. A name missing from the
                    // target enum makes Enum.Parse throw ArgumentException before anything is
                    // sent.
                    if (value.AccessPointAuthenticationMode.HasValue)
                    {
                        ledmWiFiNetworkArchitecture.AccessPointAuthenticationMode = (Com.HP.HPXML.DD.DDWifi.AuthenticationMode)Enum.Parse(typeof(Com.HP.HPXML.DD.DDWifi.AuthenticationMode), value.AccessPointAuthenticationMode.ToString());
                    }
                    // Reference-typed fields such as BSSID, SSID and the pass phrase are copied as
                    // they are, including nulls.
                    ledmWiFiNetworkArchitecture.AccessPointBSSID = value.AccessPointBSSID;
                    if(value.AccessPointCommunicationMode.HasValue)
                    {
                        ledmWiFiNetworkArchitecture.AccessPointCommunicationMode = (Com.HP.HPXML.DD.DDWifi.CommunicationMode)Enum.Parse(typeof(Com.HP.HPXML.DD.DDWifi.CommunicationMode), value.AccessPointCommunicationMode.ToString());
                    }
                    if (value.AccessPointEncryptionType.HasValue)
                    {
                        ledmWiFiNetworkArchitecture.AccessPointEncryptionType = (Com.HP.HPXML.DD.DDWifi.EncryptionType)Enum.Parse(typeof(Com.HP.HPXML.DD.DDWifi.EncryptionType), value.AccessPointEncryptionType.ToString());
                    }
                    ledmWiFiNetworkArchitecture.AccessPointPassPhrase = value.AccessPointPassPhrase;
                    ledmWiFiNetworkArchitecture.AccessPointPassPhraseBytes = value.AccessPointPassPhraseBytes;
                    if (value.AccessPointRsnAuthorization.HasValue)
                    {
                        ledmWiFiNetworkArchitecture.AccessPointRsnAuthorization = (Com.HP.HPXML.DD.DDWifi.RsnAuthorization)Enum.Parse(typeof(Com.HP.HPXML.DD.DDWifi.RsnAuthorization), value.AccessPointRsnAuthorization.ToString());
                    }
                    if (value.AccessPointRsnEncryption.HasValue)
                    {
                        ledmWiFiNetworkArchitecture.AccessPointRsnEncryption = (Com.HP.HPXML.DD.DDWifi.RsnEncryption)Enum.Parse(typeof(Com.HP.HPXML.DD.DDWifi.RsnEncryption), value.AccessPointRsnEncryption.ToString());
                    }
                    if (value.AccessPointSignalStrength.HasValue)
                    {
                        // Signal strength is not an enum, so its value is copied directly.
                        ledmWiFiNetworkArchitecture.AccessPointSignalStrength = value.AccessPointSignalStrength.Value;
                    }
                    ledmWiFiNetworkArchitecture.AccessPointSSID = value.AccessPointSSID;
                    if (value.AccessPointWEPBitDepth.HasValue)
                    {
                        ledmWiFiNetworkArchitecture.AccessPointWEPBitDepth = (Com.HP.HPXML.DD.DDWifi.WEPBitDepth)Enum.Parse(typeof(Com.HP.HPXML.DD.DDWifi.WEPBitDepth), value.AccessPointWEPBitDepth.ToString());
                    }
                    // The key array index is assigned as it is, without a HasValue check.
                    ledmWiFiNetworkArchitecture.AccessPointWEPKeyArrayIndex = value.AccessPointWEPKeyArrayIndex;
                    if (value.AccessPointWEPKeyIndex.HasValue)
                    {
                        ledmWiFiNetworkArchitecture.AccessPointWEPKeyIndex = (Com.HP.HPXML.DD.DDWifi.WEPKeyIndex)Enum.Parse(typeof(Com.HP.HPXML.DD.DDWifi.WEPKeyIndex), value.AccessPointWEPKeyIndex.ToString());
                    }
                    // One device call, made only after the whole request has been filled in.
                    m_ledmIoMgmtInterface.SetWifiNetworkAssociation(ledmWiFiNetworkArchitecture);
                }
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Shared by adapter, current-network and scan-list conversion. A null input gives null,
        /// which is the only case in which it returns null.
        /// </summary>
        private WifiNetwork GetWifiNetwork(IOMgmt.WifiNetwork ledmWifiNetwork)
        {
            WifiNetwork wifiNetwork = null;
            if (ledmWifiNetwork != null)
            {
                wifiNetwork = new WifiNetwork();
                wifiNetwork.BSSID = ledmWifiNetwork.BSSID;
                wifiNetwork.Channel = ledmWifiNetwork.Channel;
                // CommunicationMode has no Specified check and is always converted.
                wifiNetwork.CommunicationMode = (CommunicationMode)Enum.Parse(typeof(CommunicationMode), ledmWifiNetwork.CommunicationMode.ToString());
                if (ledmWifiNetwork.CompatibilitySpecified)
                {
                    wifiNetwork.Compatibility = (Compatibility)Enum.Parse(typeof(Compatibility), ledmWifiNetwork.Compatibility.ToString());
                }
                // The encryption list is created only when the source array exists. The types keep
                // their device order.
                if (ledmWifiNetwork.EncryptionType != null)
                {
                    wifiNetwork.EncryptionTypes = new List<EncryptionType>();
                    EncryptionType encryptionType;
                    foreach (DDWifi.EncryptionType ledmEncryptionType in ledmWifiNetwork.EncryptionType)
                    {
                        encryptionType = (EncryptionType)Enum.Parse(typeof(EncryptionType), ledmEncryptionType.ToString());
                        wifiNetwork.EncryptionTypes.Add(encryptionType);
                    }
                }
                // GetSignalInfo never returns null, so every converted network has a SignalInfo
                // object.
                wifiNetwork.SignalInfo = GetSignalInfo(ledmWifiNetwork.SignalInfo);
                wifiNetwork.SSID = ledmWifiNetwork.SSID;
                if (ledmWifiNetwork.WpsSupportSpecified)
                {
                    wifiNetwork.WpsSupport = (EnableDisable)Enum.Parse(typeof(EnableDisable), ledmWifiNetwork.WpsSupport.ToString());
                }
            }
            return wifiNetwork;
        }

        /// <summary>
        /// Returns a fresh SignalInfo even for null input, with all fields left at their defaults
        /// in that case.
        /// </summary>
        private SignalInfo GetSignalInfo(IOMgmt.SignalInfo ledmSignalInfo)
        {
            SignalInfo signalInfo = new SignalInfo();
            if (ledmSignalInfo != null)
            {
                // dBm is copied only when flagged as specified. The strength range and rank fields
                // are always copied.
                if (ledmSignalInfo.dBmSpecified)
                {
                    signalInfo.dBm = ledmSignalInfo.dBm;
                }
                signalInfo.MaxSignalStrength = ledmSignalInfo.MaxSignalStrength;
                signalInfo.MinSignalStrength = ledmSignalInfo.MinSignalStrength;
                signalInfo.SignalStrength = ledmSignalInfo.SignalStrength;
                signalInfo.Rank = ledmSignalInfo.Rank;
            }
            return signalInfo;
        }

        /// <summary>
        /// Returns null for a null reply. Otherwise it returns a list with null entries skipped.
        /// </summary>
        private List<WifiNetwork> GetWifiNetworks(IOMgmt.WifiNetworks ledmWifiNetworks)
        {
            List<WifiNetwork> wifiNetworks = null;
            if (ledmWifiNetworks != null)
            {
                wifiNetworks = new List<WifiNetwork>();
                WifiNetwork wifiNetwork;
                foreach (IOMgmt.WifiNetwork ledmWifiNetwork in ledmWifiNetworks.WifiNetwork)
                {
                    wifiNetwork = GetWifiNetwork(ledmWifiNetwork);
                    // GetWifiNetwork gives null only for a null entry. For example, a source array
                    // of three networks with one null entry yields a list of two.
                    if (wifiNetwork != null)
                    {
                        wifiNetworks.Add(wifiNetwork);
                    }
                }
            }
            return wifiNetworks;
        }
        #endregion

    }

    /// <summary>
    /// Copies a device VSA code into the application's VsaCode. A null source leaves every base
    /// field at its default.
    /// </summary>
    public class LedmVsaCode : VsaCode
    {
        public LedmVsaCode(DDWifi.VsaCode ledmVsaCode)
        {
            if (ledmVsaCode != null)
            {
                RuleNumber = ledmVsaCode.RuleNumber;
                // Severity is mapped by member name, so a severity name unknown to the application
                // enum throws ArgumentException.
                Severity = (Severity)Enum.Parse(typeof(Severity), ledmVsaCode.Severity.ToString());
                if (ledmVsaCode.VsaParam != null)
                {
                    // The parameter list exists only when the device sent parameters. Each pair is
                    // copied into a new application KeyValuePair in device order.
                    VsaParam = new List<KeyValuePair>();
                    KeyValuePair vsaParam;
                    foreach (Com.HP.HPXML.DD.KeyValuePair ledmVsaParam in ledmVsaCode.VsaParam)
                    {
                        vsaParam = new KeyValuePair();
                        vsaParam.Key = ledmVsaParam.Key;
                        vsaParam.ValueString = ledmVsaParam.ValueString;
                        VsaParam.Add(vsaParam);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Copies only IsSelected and Name from the device profile status. A null source leaves both at
    /// their defaults.
    /// </summary>
    public class LedmProfileStatus : ProfileStatus
    {
        public LedmProfileStatus(IOMgmt.ProfileStatus ledmProfileStatus)
        {
            if (ledmProfileStatus != null)
            {
                IsSelected = ledmProfileStatus.IsSelected;
                Name = ledmProfileStatus.Name;
            }
        }
    }
}
