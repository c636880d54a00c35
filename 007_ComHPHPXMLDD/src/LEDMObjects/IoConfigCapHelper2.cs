/*
 * Exposes the capabilities in an IOConfigCap2 tree through the overrides declared by
 * IoConfigCapHelper1, so callers get string lengths, value ranges, allowed option lists and
 * support flags without walking the tree themselves. The constructor gives the tree to the base
 * and also keeps its own typed reference, which the overrides read. Most overrides start at the
 * first IOAdaptorConfigSupportCap2 entry and follow a fixed element path. Length and range
 * properties hand the leaf node to the inherited GetStringLength and GetRange. Support flags test
 * whether an element is present, and the two reset URLs are read straight off the root tree.
 */
using System.Collections;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class IoConfigCapHelper2 : IoConfigCapHelper1
    {
        #region private members

        /// <summary>
        /// Kept with its IOConfigCap2 type because members read here, such as
        /// IOAdaptorConfigSupportCap2, NetworkSettingsCap and HostDomainNameSettingsCap, belong to
        /// that type. It is the same instance that is passed to the base constructor.
        /// </summary>
        private IOConfig.IOConfigCap2 _ioConfigTreeObj;
        #endregion

        #region public members

        /// <summary>
        /// Nothing here checks for null. With a null tree, every override below except the three
        /// constant flags throws NullReferenceException.
        /// </summary>
        public IoConfigCapHelper2(IOConfig.IOConfigCap2 ioConfigTreeObj):base(ioConfigTreeObj)
        {
            _ioConfigTreeObj = ioConfigTreeObj;
        }

        /// <summary>
        /// Only element [0] of IOAdaptorConfigSupportCap2 is used, here and in every override that
        /// reads that array. A null array throws NullReferenceException and an empty one throws
        /// IndexOutOfRangeException; neither case gives an empty result.
        /// </summary>
        public override string[] IOAdaptorConfigSupport
        {
            get
            {
                // No intermediate node is null-checked. If DeviceConnectivityPortTypeSupport is
                // missing from the XML, this getter throws NullReferenceException instead of
                // returning null.
                return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].DeviceConnectivityPortTypeSupport.DeviceConnectivityPortType;
            }
        }

        public override AccessOption[] SnmpConfigAccessOptionSupport
        {
            get
            {
                // The four SNMP capability getters all need ApplicationConfigSupport and
                // SNMPConfigSupport to be present. AccessOptionSupport must also exist for this
                // one.
                return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].ApplicationConfigSupport.SNMPConfigSupport.AccessOptionSupport.AccessOption;
            }
        }

        public override CommunityNameConfig[] SnmpGetCommunityNameConfigSupport
        {
            get
            {
                return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].ApplicationConfigSupport.SNMPConfigSupport.GetCommunityNameConfigSupport.GetCommunityNameConfig;
            }
        }

        public override CommunityNameConfig[] SnmpSetCommunityNameConfigSupport
        {
            get
            {
                return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].ApplicationConfigSupport.SNMPConfigSupport.SetCommunityNameConfigSupport.SetCommunityNameConfig;
            }
        }

        public override int SnmpGetCommunityNameStringLength
        {
            // This override only chooses the node, GetCommunityName under SNMPConfigSupport. The
            // number comes from the inherited GetStringLength. A missing parent node throws before
            // that helper is reached.
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].ApplicationConfigSupport.SNMPConfigSupport.GetCommunityName); }
        }

        public override int SnmpSetCommunityNameStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].ApplicationConfigSupport.SNMPConfigSupport.SetCommunityName); }
        }
        public override int SNMPVersionStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].ApplicationConfigSupport.SNMPConfigSupport.SNMPVersion); }
        }
        public override int PreferredHostNameStringLength
        {
            // PreferredHostname is read under IPV6VersionConfigSupport, not under the IPv4 branch,
            // so this getter needs the IPv6 capability branch to be present.
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.PreferredHostname); }
        }
        public override int BonjourDomainNameStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].ApplicationConfigSupport.BonjourConfigSupport.BonjourDomainName); }
        }
        public override int BonjourServiceNameStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].ApplicationConfigSupport.BonjourConfigSupport.BonjourServiceName); }
        }
        public override int BonjourVersionStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].ApplicationConfigSupport.BonjourConfigSupport.BonjourVersion); }
        }
        public override bool BonjourSupported
        {
            get
            {
                // This is a presence test only. The result is true whenever BonjourSupport was
                // deserialized to a non-null value, whatever it contains, and false when it is
                // absent. The other support flags below follow the same pattern.
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].BonjourSupport != null)
                {
                    return true;
                }
                return false;
            }
        }
        public override bool DHCPv4Supported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].DHCPv4Support != null)
                {
                    return true;
                }
                return false;
            }
        }
        public override bool DHCPv6Supported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].DHCPv6Support != null)
                {
                    return true;
                }
                return false;
            }
        }
        public override bool LLMNRSupported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].LLMNRSupport != null)
                {
                    return true;
                }
                return false;
            }
        }
        public override bool LPDSupported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].LPDSupport != null)
                {
                    return true;
                }
                return false;
            }
        }
        public override bool MDNSSupported
        {
            get
            {
                // This is a constant false. The tree is never consulted, so no device content can
                // make mDNS report as supported here.
                return false;
            }
        }
        public override bool SLPSupported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].SLPSupport != null)
                {
                    return true;
                }
                return false;
            }
        }
        public override bool AutoIpSupported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].AutoIPSupport != null)
                {
                    return true;
                }
                return false;
            }
        }
        public override bool BootpSupported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].BOOTPSupport != null)
                {
                    return true;
                }
                return false;
            }
        }
        public override bool SNMPSupported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].SNMPSupport != null)
                {
                    return true;
                }
                return false;
            }
        }
        public override bool WsDiscoverySupported
        {
            get
            {
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].WSDiscoverySupport != null)
                {
                    return true;
                }
                return false;
            }
        }
        public override bool WsPrintSupported
        {
            get
            {
                // This is a constant false, like MDNSSupported and WsScanSupported. Unlike
                // WsDiscoverySupported, it does not look at the tree.
                return false;
            }
        }
        public override bool WsScanSupported
        {
            get
            {
                return false;
            }
        }
        public override Hashtable DisconnectTimeoutLeaseTimeRange
        {
            // The Hashtable is whatever the inherited GetRange builds from the LeaseTime
            // capability node. This override only selects the node, and DisconnectTimeoutSupport
            // must exist.
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].DisconnectTimeoutSupport.LeaseTime); }
        }
        public override int DisconnectTimeoutTimeUnitsStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].DisconnectTimeoutSupport.TimeUnits); }
        }
        public override EnableDisable[] AutomaticCrossOverModeSupport
        {
            // Returns the allowed crossover modes listed in the capability tree. It needs
            // NetworkAdaptorConfigSupport and AutomaticCrossOverModeSupport to be present.
            get { return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.AutomaticCrossOverModeSupport.AutomaticCrossOverMode; }
        }
        public override int DefaultHostNameStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.DefaultHostName); }
        }
        public override int HardwareAddressStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.HardwareAddress); }
        }
        public override Hashtable Ipv4AddressExpirationLeaseTimeRange
        {
            // The path runs five levels below NetworkAdaptorConfigSupport, through
            // IPV4VersionConfigSupport, IPConfigSupport and AddressExpirationLeaseTimeSupport. A
            // device that omits any of them makes this getter throw.
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.AddressExpirationLeaseTimeSupport.LeaseTime); }
        }
        public override int Ipv4AddressExpirationTimeUnitsStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.AddressExpirationLeaseTimeSupport.TimeUnits); }
        }
        public override int Ipv4DefaultGatewayStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.DefaultGateway); }
        }
        public override Hashtable Ipv4DhcpAddressLeaseTimeRange
        {
            // The DHCP lease range and its units both come from DHCPLeaseLifeTimeSupport inside
            // DHCPConfigSupport. The server-address length below shares the same DHCPConfigSupport
            // parent.
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.DHCPConfigSupport.DHCPLeaseLifeTimeSupport.LeaseTime); }
        }
        public override int Ipv4DhcpAddressLeaseTimeUnitsStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.DHCPConfigSupport.DHCPLeaseLifeTimeSupport.TimeUnits); }
        }
        public override int Ipv4DhcpServerIpAddressStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.DHCPConfigSupport.DHCPServerIPAddress); }
        }
        public override int Ipv4DomainNameStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.DomainName); }
        }
        public override ConfigMethod[] Ipv4DomainNameConfigSupport
        {
            // Returns the configuration methods permitted for the IPv4 domain name, taken from
            // DomainNameConfigSupport.ConfigMethodSupport.
            get { return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.DomainNameConfigSupport.ConfigMethodSupport.ConfigMethod; }
        }
        public override int Ipv4ConfigurationServerStringLength
        {
            // Reads the same WINSServerConfigSupport.ConfigurationServer node as
            // Ipv4WinsConfigurationServerStringLength, so both properties pass an identical node
            // to GetStringLength.
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.WINSServerConfigSupport.ConfigurationServer); }
        }
        public override int Ipv4SubnetMaskStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.SubnetMask); }
        }
        public override int Ipv4WinsServerNameStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.WINSServerName); }
        }
        public override ConfigMethod[] Ipv4WinsServerConfigSupport
        {
            // The WINS method list and the configuration-server length both depend on
            // WINSServerConfigSupport being present.
            get { return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.WINSServerConfigSupport.ConfigMethodSupport.ConfigMethod; }
        }
        public override int Ipv4WinsConfigurationServerStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.WINSServerConfigSupport.ConfigurationServer); }
        }
        public override NetworkStatus[] Ipv4NetworkStatusSupport
        {
            // Network status values are read from IPV4VersionConfigSupport directly, not from its
            // IPConfigSupport child.
            get { return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.NetworkStatusSupport.NetworkStatus; }
        }
        public override Hashtable Ipv6AddressExpirationLeaseTimeRange
        {
            // The IPv6 getters mirror the IPv4 ones, with IPV6VersionConfigSupport in place of
            // IPV4VersionConfigSupport. A tree that describes only IPv4 makes each of them throw
            // NullReferenceException.
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.AddressExpirationLeaseTimeSupport.LeaseTime); }
        }
        public override int Ipv6AddressExpirationTimeUnitsStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.AddressExpirationLeaseTimeSupport.TimeUnits); }
        }
        public override int Ipv6DefaultGatewayStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.DefaultGateway); }
        }
        public override Hashtable Ipv6DhcpAddressLeaseTimeRange
        {
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.DHCPConfigSupport.DHCPLeaseLifeTimeSupport.LeaseTime); }
        }
        public override int Ipv6DhcpAddressLeaseTimeUnitsStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.DHCPConfigSupport.DHCPLeaseLifeTimeSupport.TimeUnits); }
        }
        public override int Ipv6DhcpServerIpAddressStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.DHCPConfigSupport.DHCPServerIPAddress); }
        }
        public override int Ipv6DomainNameStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.DomainName); }
        }
        public override ConfigMethod[] Ipv6DomainNameConfigSupport
        {
            get { return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.DomainNameConfigSupport.ConfigMethodSupport.ConfigMethod; }
        }
        public override int Ipv6ConfigurationServerStringLength
        {
            // Like the IPv4 pair, this property and Ipv6WinsConfigurationServerStringLength read
            // the same ConfigurationServer node.
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.WINSServerConfigSupport.ConfigurationServer); }
        }
        public override int Ipv6SubnetMaskStringLength
        {
            // SubnetMask is read under the IPv6 branch, so its length comes from the IPv6
            // IPConfigSupport node.
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.SubnetMask); }
        }
        public override int Ipv6WinsServerNameStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.WINSServerName); }
        }
        public override ConfigMethod[] Ipv6WinsServerConfigSupport
        {
            get { return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.WINSServerConfigSupport.ConfigMethodSupport.ConfigMethod; }
        }
        public override int Ipv6WinsConfigurationServerStringLength
        {
            get { return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.WINSServerConfigSupport.ConfigurationServer); }
        }
        public override NetworkStatus[] Ipv6NetworkStatusSupport
        {
            get { return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.NetworkStatusSupport.NetworkStatus; }
        }
        public override bool Ipv4Supported
        {
            get
            {
                // This checks only the IPv4Support element. IPV4VersionConfigSupport is a separate
                // node, so a true here does not ensure that the Ipv4 path getters above will
                // succeed.
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].IPv4Support != null)
                {
                    return true;
                }
                return false;
            }
        }
        public override bool Ipv6Supported
        {
            get
            {
                // This checks only IPv6Support and is independent of the IPV6VersionConfigSupport
                // branch that the Ipv6 getters read.
                if (_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].IPv6Support != null)
                {
                    return true;
                }
                return false;
            }
        }
        public override Hashtable NumOfCurrentHostNamesRange
        {
            // The range of how many current host names are allowed comes from GetRange on
            // NumOfCurrentHostnames under NetworkAdaptorConfigSupport.
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.NumOfCurrentHostnames); }
        }
        public override PortConfiguration[] SpeedDuplexNegotiationModeSupport
        {
            // Returns the allowed speed/duplex negotiation modes.
            get { return _ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkAdaptorConfigSupport.SpeedDuplexNegotiationModeSupport.SpeedDuplexNegotiationMode; }
        }
        public override Hashtable BadPacketsReceivedRange
        {
            // All eight statistics ranges read from NetworkStatisticsSupport. If that element is
            // absent, each of them throws.
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkStatisticsSupport.BadPacketsReceived); }
        }
        public override Hashtable FramingErrorsReceivedRange
        {
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkStatisticsSupport.FramingErrorsReceived); }
        }
        public override Hashtable TotalPacketsReceivedRange
        {
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkStatisticsSupport.TotalPacketsReceived); }
        }
        public override Hashtable TotalPacketsTransmittedRange
        {
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkStatisticsSupport.TotalPacketsTransmitted); }
        }
        public override Hashtable TotalUnicastPacketsReceivedRange
        {
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkStatisticsSupport.TotalUnicastPacketsReceived); }
        }
        public override Hashtable TransmitCollisionsRange
        {
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkStatisticsSupport.TransmitCollisions); }
        }
        public override Hashtable TransmitLateCollisionsRange
        {
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkStatisticsSupport.TransmitLateCollisions); }
        }
        public override Hashtable UnsendablePacketsRange
        {
            get { return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap2[0].NetworkStatisticsSupport.UnsendablePackets); }
        }
        public override string ResetNetworkSettingsUrl
        {
            get
            {
                // Starts from the root tree rather than IOAdaptorConfigSupportCap2, so it still
                // works when that array is empty. It returns null when NetworkSettingsCap is
                // absent.
                if (_ioConfigTreeObj.NetworkSettingsCap != null)
                {
                    // ClearableUrl is not null-checked. A NetworkSettingsCap without ClearableUrl
                    // throws NullReferenceException instead of returning null.
                    return _ioConfigTreeObj.NetworkSettingsCap.ClearableUrl.Value;
                }
                return null;
            }
        }
        public override string ResetHostDomainNameSettingsUrl
        {
            get 
            {
                // Same pattern as ResetNetworkSettingsUrl. It returns null when
                // HostDomainNameSettingsCap is absent and throws if that element lacks
                // ClearableUrl.
                if (_ioConfigTreeObj.HostDomainNameSettingsCap != null)
                {
                    return _ioConfigTreeObj.HostDomainNameSettingsCap.ClearableUrl.Value;
                }
                return null;
            }
        }
        #endregion
    }
}
