using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.IOConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Class containing functions pertaining to the IOConfigCap tree
    /// </summary>
    public class hpLedmIoConfigCap : LowEndDataModel
    {
        #region constructors

        /// <summary>
        /// Namespace of the first schema version; it is registered alongside V2 so either document
        /// form can be matched.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2007/11/15";
        private static readonly string V2 = "http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2009/03/17";
        /// <summary>
        /// Order matches RegisterVersions and the V1/V2 cases below, so the chosen tree type and
        /// the cast in the switch agree.
        /// </summary>
        private static readonly System.Type[] SupportedTreeTypes = { typeof(IOConfigCap), typeof(IOConfigCap2) };
        /// <summary>
        /// Declared as the V1 helper type so it can also hold the V2 helper; every property below
        /// reads through it and throws if it was never set.
        /// </summary>
        private IoConfigCapHelper1 _ioConfigTreeObj;

        /// <summary>
        /// Constructor for the IOConfigCap class
        /// </summary>
        public hpLedmIoConfigCap()
        {
            // Starts as supported; the data constructor clears this when the device does not list
            // the tree.
            Supported = true;
            RegisterVersions = new[] { V1, V2 };
        }

        /// <summary>
        /// Second constructor for the IOConfigCap class
        /// </summary>
        /// <param name="treeData">
        /// Tree Data read back from a get operation
        /// </param>
        /// <param name="discoveryTree">
        /// The discovery tree for the current device
        /// </param>
        public hpLedmIoConfigCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            // The discovery tree is checked first because it decides whether the tree data is
            // needed at all.
            if (null == discoveryTree)
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // A device without this tree leaves the object marked unsupported with no helper, so
            // every property getter would throw on it.
            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            // Tree data is only required once the device is known to have the tree.
            if (null == treeData)
            {
                throw new System.InvalidOperationException("treeData parameter cannot be null");
            }

            // Picks the newest registered version the device offers and sets TreeTypeVersion; it
            // is null or has no type when none match.
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            if ((TreeTypeVersion != null) && (TreeTypeVersion.TreeType != null))
            {
                // Fills XmlTreeObject with an instance of the chosen type, which the casts in the
                // switch rely on.
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                // A version without a case here leaves the helper null even though deserialization
                // succeeded.
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _ioConfigTreeObj = new IoConfigCapHelper1((IOConfigCap)XmlTreeObject);
                        break;
                    case LEDMVersion.V2:
                        // The V2 helper is stored in the V1-typed field, so V2 documents are read
                        // through the same property set.
                        _ioConfigTreeObj = new IoConfigCapHelper2((IOConfigCap2)XmlTreeObject);
                        break;
                }
            }
            else
            {
                // Reached when the device offers only schema versions not registered in the
                // constructor.
                throw new System.NotSupportedException("version of IOConfigCap tree not supported");
            }
        }

        #endregion constructors

        #region doc:get and set

        /// <summary>
        /// Returns that the data that may be sent to save operations built
        /// from the data in this helper instance.
        /// </summary>
        public override string ExtractXmlData()
        {
            // This tree is read-only, so there is nothing to save back to the device.
            throw new System.Exception("set operation not supported with IOConfigCap");
        }

        /// <summary>
        /// IO adaptor configurations supported by the current device.
        /// </summary>
        public string[] IOAdaptorConfigSupport
        {
            // Every property below forwards to the version helper and has the same null behaviour
            // when the tree is unsupported.
            get { return _ioConfigTreeObj.IOAdaptorConfigSupport; }
        }

        /// <summary>
        /// AccessOptions supported by the device for the SNMP configuration.
        /// </summary>
        public AccessOption[] SnmpConfigAccessOptionSupport
        {
            get { return _ioConfigTreeObj.SnmpConfigAccessOptionSupport; }
        }

        /// <summary>
        /// CommunityNameConfig supported by the device for Get operation in the SNMP.
        /// </summary>
        public CommunityNameConfig[] SnmpGetCommunityNameConfigSupport
        {
            get { return _ioConfigTreeObj.SnmpGetCommunityNameConfigSupport; }
        }

        /// <summary>
        /// CommunityNameConfig supported by the device for Set operation in SNMP.
        /// </summary>
        public CommunityNameConfig[] SnmpSetCommunityNameConfigSupport
        {
            get { return _ioConfigTreeObj.SnmpSetCommunityNameConfigSupport; }
        }

        /// <summary>
        /// The max length of the Get Community Name.
        /// </summary>
        public int SnmpGetCommunityNameStringLength
        {
            get { return _ioConfigTreeObj.SnmpGetCommunityNameStringLength; }
        }

        /// <summary>
        /// The max length of the Set Community Name.
        /// </summary>
        public int SnmpSetCommunityNameStringLength
        {
            get { return _ioConfigTreeObj.SnmpSetCommunityNameStringLength; }
        }

        /// <summary>
        /// The Max length of the Version number for SNMP.
        /// </summary>
        public int SNMPVersionStringLength
        {
            get { return _ioConfigTreeObj.SNMPVersionStringLength; }
        }

        /// <summary>
        /// The max length of the PreferredHost name.
        /// </summary>
        public int PreferredHostNameStringLength
        {
            get { return _ioConfigTreeObj.PreferredHostNameStringLength; }
        }

        /// <summary>
        /// The max length of the Bonjour Domain Name String
        /// </summary>
        public int BonjourDomainNameStringLength
        {
            get { return _ioConfigTreeObj.BonjourDomainNameStringLength; }
        }

        /// <summary>
        /// The max length of the Bonjour Service Name String
        /// </summary>
        public int BonjourServiceNameStringLength
        {
            get { return _ioConfigTreeObj.BonjourServiceNameStringLength; }
        }

        /// <summary>
        /// The max length of Bonjour Version String.
        /// </summary>
        public int BonjourVersionStringLength
        {
            get { return _ioConfigTreeObj.BonjourVersionStringLength; }
        }

        /// <summary>
        /// Gets whether this device supports Bonjour.
        /// </summary>
        public bool BonjourSupported
        {
            get { return _ioConfigTreeObj.BonjourSupported; }
        }

        /// <summary>
        /// Gets whether this device supports DHCPv4.
        /// </summary>
        public bool DHCPv4Supported
        {
            get { return _ioConfigTreeObj.DHCPv4Supported; }
        }

        /// <summary>
        /// Gets whether this device supports DHCPv6.
        /// </summary>
        public bool DHCPv6Supported
        {
            get { return _ioConfigTreeObj.DHCPv6Supported; }
        }

        /// <summary>
        /// Gets whether this device supports LLMNR.
        /// </summary>
        public bool LLMNRSupported
        {
            get { return _ioConfigTreeObj.LLMNRSupported; }
        }

        /// <summary>
        /// Gets whether this device supports LPD.
        /// </summary>
        public bool LPDSupported
        {
            get { return _ioConfigTreeObj.LPDSupported; }
        }

        /// <summary>
        /// Gets whether this device supports MDNS.
        /// </summary>
        public bool MDNSSupported
        {
            get { return _ioConfigTreeObj.MDNSSupported; }
        }

        /// <summary>
        /// Gets whether this device supports SLP.
        /// </summary>
        public bool SLPSupported
        {
            get { return _ioConfigTreeObj.SLPSupported; }
        }

        /// <summary>
        /// Gets whether this device supports AutoIP.
        /// </summary>
        public bool AutoIpSupported
        {
            get { return _ioConfigTreeObj.AutoIpSupported; }
        }

        /// <summary>
        /// Gets whether this device supports Bootp.
        /// </summary>
        public bool BootpSupported
        {
            get { return _ioConfigTreeObj.BootpSupported; }
        }

        /// <summary>
        /// Gets whether this device supports SNMP.
        /// </summary>
        public bool SNMPSupported
        {
            get { return _ioConfigTreeObj.SNMPSupported; }
        }

        /// <summary>
        /// Gets whether this device supports WsDiscovery.
        /// </summary>
        public bool WsDiscoverySupported
        {
            get { return _ioConfigTreeObj.WsDiscoverySupported; }
        }

        /// <summary>
        /// Gets whether this device supports WsPrint.
        /// </summary>
        public bool WsPrintSupported
        {
            get { return _ioConfigTreeObj.WsPrintSupported; }
        }

        /// <summary>
        /// Gets whether this device supports WsScan.
        /// </summary>
        public bool WsScanSupported
        {
            get { return _ioConfigTreeObj.WsScanSupported; }
        }

        /// <summary>
        /// HashTable specifying range for the DisconnectTimeoutLeaseTimeRange.
        /// </summary>
        public Hashtable DisconnectTimeoutLeaseTimeRange
        {
            // Range tables come straight from the helper; their keys are set there, not here.
            get { return _ioConfigTreeObj.DisconnectTimeoutLeaseTimeRange; }
        }

        /// <summary>
        /// The max length of the Disconnect TimeOut Time Unit.
        /// </summary>
        public int DisconnectTimeoutTimeUnitsStringLength
        {
            get { return _ioConfigTreeObj.DisconnectTimeoutTimeUnitsStringLength; }
        }

        /// <summary>
        /// EnableDisable supported by the device for CrossOverMode.
        /// </summary>
        public EnableDisable[] AutomaticCrossOverModeSupport
        {
            get { return _ioConfigTreeObj.AutomaticCrossOverModeSupport; }
        }

        /// <summary>
        /// The Max length of the DefaultHostName in the EmbeddedHttpServiceInfo.
        /// </summary>
        public int DefaultHostNameStringLength
        {
            get { return _ioConfigTreeObj.DefaultHostNameStringLength; }
        }

        /// <summary>
        /// The max Length of the HardwareAddress in the EmbeddedHttpServiceInfo.
        /// </summary>
        public int HardwareAddressStringLength
        {
            get { return _ioConfigTreeObj.HardwareAddressStringLength; }
        }

        /// <summary>
        /// HashTable specifying range for the IPv4AddressExpirationLeaseTimeRange.
        /// </summary>
        public Hashtable Ipv4AddressExpirationLeaseTimeRange
        {
            get { return _ioConfigTreeObj.Ipv4AddressExpirationLeaseTimeRange; }
        }

        /// <summary>
        /// The max length of the Address Expiration Time Unit for IPv4.
        /// </summary>
        public int Ipv4AddressExpirationTimeUnitsStringLength
        {
            get { return _ioConfigTreeObj.Ipv4AddressExpirationTimeUnitsStringLength; }
        }

        /// <summary>
        /// The max length of the Ipv4DefaultGateway.
        /// </summary>
        public int Ipv4DefaultGatewayStringLength
        {
            get { return _ioConfigTreeObj.Ipv4DefaultGatewayStringLength; }
        }

        /// <summary>
        /// HashTable specifying range for the Ipv4DhcpAddressLeaseTime.
        /// </summary>
        public Hashtable Ipv4DhcpAddressLeaseTimeRange
        {
            get { return _ioConfigTreeObj.Ipv4DhcpAddressLeaseTimeRange; }
        }

        /// <summary>
        /// The max length of the Dhcp Address Lease Time Unit for IPv4.
        /// </summary>
        public int Ipv4DhcpAddressLeaseTimeUnitsStringLength
        {
            get { return _ioConfigTreeObj.Ipv4DhcpAddressLeaseTimeUnitsStringLength; }
        }

        /// <summary>
        /// The Max length of the DhcpServerIpAddress length.
        /// </summary>
        public int Ipv4DhcpServerIpAddressStringLength
        {
            get { return _ioConfigTreeObj.Ipv4DhcpServerIpAddressStringLength; }
        }

        /// <summary>
        /// The Ipv4 Domain Name String length.
        /// </summary>
        public int Ipv4DomainNameStringLength
        {
            get { return _ioConfigTreeObj.Ipv4DomainNameStringLength; }
        }

        /// <summary>
        /// ConfigMethods supported by the device for IPv4 DomainName.
        /// </summary>
        public ConfigMethod[] Ipv4DomainNameConfigSupport
        {
            get { return _ioConfigTreeObj.Ipv4DomainNameConfigSupport; }
        }

        /// <summary>
        /// The Ipv4 Configuration Server String lenght.
        /// </summary>
        public int Ipv4ConfigurationServerStringLength
        {
            get { return _ioConfigTreeObj.Ipv4ConfigurationServerStringLength; }
        }

        /// <summary>
        /// The Ipv4 Subnet Mask String Length
        /// </summary>
        public int Ipv4SubnetMaskStringLength
        {
            get { return _ioConfigTreeObj.Ipv4SubnetMaskStringLength; }
        }

        /// <summary>
        /// The Ipv4 Wins Server Name String Length
        /// </summary>
        public int Ipv4WinsServerNameStringLength
        {
            get { return _ioConfigTreeObj.Ipv4WinsServerNameStringLength; }
        }

        /// <summary>
        /// ConfigMethod supported by the device for IPv4 WinsServer.
        /// </summary>
        public ConfigMethod[] Ipv4WinsServerConfigSupport
        {
            get { return _ioConfigTreeObj.Ipv4WinsServerConfigSupport; }
        }

        /// <summary>
        /// The Ipv4 Wins Configuration Server String Length.
        /// </summary>
        public int Ipv4WinsConfigurationServerStringLength
        {
            get { return _ioConfigTreeObj.Ipv4WinsConfigurationServerStringLength; }
        }

        /// <summary>
        /// The NetworkStatuses supported for IPv4.
        /// </summary>
        public NetworkStatus[] Ipv4NetworkStatusSupport
        {
            get { return _ioConfigTreeObj.Ipv4NetworkStatusSupport; }
        }

        /// <summary>
        /// HashTable specifying range for the IPv6AddressExpirationLeaseTimeRange.
        /// </summary>
        public Hashtable Ipv6AddressExpirationLeaseTimeRange
        {
            get { return _ioConfigTreeObj.Ipv6AddressExpirationLeaseTimeRange; }
        }

        /// <summary>
        /// The max length of the Address Expiration Time Unit for IPv6.
        /// </summary>
        public int Ipv6AddressExpirationTimeUnitsStringLength
        {
            get { return _ioConfigTreeObj.Ipv6AddressExpirationTimeUnitsStringLength; }
        }

        /// <summary>
        /// The Max length of the IPV6DefaultGateway.
        /// </summary>
        public int Ipv6DefaultGatewayStringLength
        {
            get { return _ioConfigTreeObj.Ipv6DefaultGatewayStringLength; }
        }

        /// <summary>
        /// HashTable specifying range for the Ipv6DhcpAddressLeaseTime.
        /// </summary>
        public Hashtable Ipv6DhcpAddressLeaseTimeRange
        {
            get { return _ioConfigTreeObj.Ipv6DhcpAddressLeaseTimeRange; }
        }

        /// <summary>
        /// The max length of the Dhcp Address Lease Time Unit for IPv6.
        /// </summary>
        public int Ipv6DhcpAddressLeaseTimeUnitsStringLength
        {
            get { return _ioConfigTreeObj.Ipv6DhcpAddressLeaseTimeUnitsStringLength; }
        }

        /// <summary>
        /// The Max length of the IPV6 DhcpServerIpAddress length.
        /// </summary>
        public int Ipv6DhcpServerIpAddressStringLength
        {
            get { return _ioConfigTreeObj.Ipv6DhcpServerIpAddressStringLength; }
        }

        /// <summary>
        /// The Ipv6 Domain Name String length.
        /// </summary>
        public int Ipv6DomainNameStringLength
        {
            get { return _ioConfigTreeObj.Ipv6DomainNameStringLength; }
        }

        /// <summary>
        /// ConfigMethods supported by the device for IPv6 DomainName.
        /// </summary>
        public ConfigMethod[] Ipv6DomainNameConfigSupport
        {
            get { return _ioConfigTreeObj.Ipv6DomainNameConfigSupport; }
        }

        /// <summary>
        /// The Ipv6 Configuration Server String lenght.
        /// </summary>
        public int Ipv6ConfigurationServerStringLength
        {
            get { return _ioConfigTreeObj.Ipv6ConfigurationServerStringLength; }
        }

        /// <summary>
        /// The Ipv6 Subnet Mask String Length
        /// </summary>
        public int Ipv6SubnetMaskStringLength
        {
            get { return _ioConfigTreeObj.Ipv6SubnetMaskStringLength; }
        }

        /// <summary>
        /// The Ipv6 Wins Server Name String Length
        /// </summary>
        public int Ipv6WinsServerNameStringLength
        {
            get { return _ioConfigTreeObj.Ipv6WinsServerNameStringLength; }
        }

        /// <summary>
        /// ConfigMethod supported by the device for IPv6 WinsServer.
        /// </summary>
        public ConfigMethod[] Ipv6WinsServerConfigSupport
        {
            get { return _ioConfigTreeObj.Ipv6WinsServerConfigSupport; }
        }

        /// <summary>
        /// The Ipv6 Wins Configuration Server String Length.
        /// </summary>
        public int Ipv6WinsConfigurationServerStringLength
        {
            get { return _ioConfigTreeObj.Ipv6WinsConfigurationServerStringLength; }
        }

        /// <summary>
        /// The NetworkStatuses supported for IPv6.
        /// </summary>
        public NetworkStatus[] Ipv6NetworkStatusSupport
        {
            get { return _ioConfigTreeObj.Ipv6NetworkStatusSupport; }
        }

        /// <summary>
        /// Gets whether this device supports IPv4.
        /// </summary>
        public bool Ipv4Supported
        {
            get { return _ioConfigTreeObj.Ipv4Supported; }
        }

        /// <summary>
        /// Gets whether this device supports IPv6.
        /// </summary>
        public bool Ipv6Supported
        {
            get { return _ioConfigTreeObj.Ipv6Supported; }
        }

        /// <summary>
        /// Hashtable specifying the range of the Current Host Names supported.
        /// </summary>
        public Hashtable NumOfCurrentHostNamesRange
        {
            get { return _ioConfigTreeObj.NumOfCurrentHostNamesRange; }
        }

        /// <summary>
        /// PortConfigurationSchemes supported by the device.
        /// </summary>
        public PortConfiguration[] SpeedDuplexNegotiationModeSupport
        {
            get { return _ioConfigTreeObj.SpeedDuplexNegotiationModeSupport; }
        }

        /// <summary>
        /// Hashtable specifying the range of BadPacketsReceived.
        /// </summary>
        public Hashtable BadPacketsReceivedRange
        {
            get { return _ioConfigTreeObj.BadPacketsReceivedRange; }
        }

        /// <summary>
        /// Hashtable specifying the range of FramingErrorsReceived.
        /// </summary>
        public Hashtable FramingErrorsReceivedRange
        {
            get { return _ioConfigTreeObj.FramingErrorsReceivedRange; }
        }

        /// <summary>
        /// Hashtable specifying the range of TotalPacketsReceived.
        /// </summary>
        public Hashtable TotalPacketsReceivedRange
        {
            get { return _ioConfigTreeObj.TotalPacketsReceivedRange; }
        }

        /// <summary>
        /// Hashtable specifying the range of TotalPacketsTransmitted.
        /// </summary>
        public Hashtable TotalPacketsTransmittedRange
        {
            get { return _ioConfigTreeObj.TotalPacketsTransmittedRange; }
        }

        /// <summary>
        /// Hashtable specifying the range of TotalUnicastPacketsReceived.
        /// </summary>
        public Hashtable TotalUnicastPacketsReceivedRange
        {
            get { return _ioConfigTreeObj.TotalUnicastPacketsReceivedRange; }
        }

        /// <summary>
        /// Hashtable specifying the range of TransmitCollisions.
        /// </summary>
        public Hashtable TransmitCollisionsRange
        {
            get { return _ioConfigTreeObj.TransmitCollisionsRange; }
        }

        /// <summary>
        /// Hashtable specifying the range of TransmitLateCollisions.
        /// </summary>
        public Hashtable TransmitLateCollisionsRange
        {
            get { return _ioConfigTreeObj.TransmitLateCollisionsRange; }
        }

        /// <summary>
        /// Hashtable specifying the range of UnsendablePackets.
        /// </summary>
        public Hashtable UnsendablePacketsRange
        {
            get { return _ioConfigTreeObj.UnsendablePacketsRange; }
        }

        /// <summary>
        /// The path to reset the network settings.
        /// </summary>
        public string ResetNetworkSettingsUrl
        {
            // The path is taken from the document as the device reports it.
            get { return _ioConfigTreeObj.ResetNetworkSettingsUrl; }
        }

        /// <summary>
        /// The path to reset the domain name settings.
        /// </summary>
        public string ResetHostDomainNameSettingsUrl
        {
            get { return _ioConfigTreeObj.ResetHostDomainNameSettingsUrl; }
        }

        #endregion doc:get and set
    }
}
