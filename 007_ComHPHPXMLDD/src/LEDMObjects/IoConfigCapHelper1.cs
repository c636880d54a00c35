namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Answers capability questions from one parsed IOConfig capability tree. Every adaptor query
	/// reads only the first entry of IOAdaptorConfigSupportCap, so any later adaptor entries are
	/// never consulted.
	/// </summary>
	public class IoConfigCapHelper1 : LedmHelper
	{
		Com.HP.HPXML.DD.LEDMObjects.IOConfig.IOConfigCap _ioConfigTreeObj;
		
		public IoConfigCapHelper1(Com.HP.HPXML.DD.LEDMObjects.IOConfig.IOConfigCap ioConfigTreeObj) 
		{
			// The tree is held by reference and read on every property access, so later changes to
			// the tree show up in later reads.
			this._ioConfigTreeObj = ioConfigTreeObj;
		}
		
		/// <summary>
		/// Array of IOAdaptorConfig types supported by the device.
		/// </summary>
		public virtual string[] IOAdaptorConfigSupport
		{
			get
			{
				// An empty IOAdaptorConfigSupportCap array makes this index throw
				// IndexOutOfRangeException. A missing element anywhere along the path throws
				// NullReferenceException. The same holds for every property below that indexes
				// [0].
				return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].DeviceConnectivityPortTypeSupport.DeviceConnectivityPortType;
			}
		}
	
		/// <summary>
		/// Array of access supported for the Snmp Configuration
		/// </summary>
		public virtual AccessOption[] SnmpConfigAccessOptionSupport
		{
			get 
			{
				// The returned array is the tree's own array, so callers that modify it modify the
				// capability tree.
				return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationConfigSupport.SNMPConfigSupport.AccessOptionSupport.AccessOption;
			}
		}
		
		/// <summary>
		/// Array of supported Community Name Configuration access for Get
		/// </summary>
		public virtual CommunityNameConfig[] SnmpGetCommunityNameConfigSupport
		{
			get
			{
				return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationConfigSupport.SNMPConfigSupport.GetCommunityNameConfigSupport.GetCommunityNameConfig;
			}
		}
		
		/// <summary>
		/// Array of Supported Community Name Configuration for Set
		/// </summary>
		public virtual CommunityNameConfig[] SnmpSetCommunityNameConfigSupport
		{
			get
			{
				return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationConfigSupport.SNMPConfigSupport.SetCommunityNameConfigSupport.SetCommunityNameConfig;
			}
		}
		
		/// <summary>
		/// Returns the SNMP Get Community Name String Length
		/// </summary>
		public virtual int SnmpGetCommunityNameStringLength
		{
			get
			{
				// The length is resolved by the shared GetStringLength helper, so every
				// string-length property below reports limits the same way.
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationConfigSupport.SNMPConfigSupport.GetCommunityName);
			}
		}
		
		/// <summary>
		/// Returns the SNMP Set Community Name String Length
		/// </summary>
		public virtual int SnmpSetCommunityNameStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationConfigSupport.SNMPConfigSupport.SetCommunityName);
			}
		}
		
		/// <summary>
		/// Returns the SNMP Version String Length
		/// </summary>
		public virtual int SNMPVersionStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationConfigSupport.SNMPConfigSupport.SNMPVersion);
			}
		}
		
		/// <summary>
		/// Returns the Preferred HostName String Length
		/// </summary>
		public virtual int PreferredHostNameStringLength
		{
			get
			{
				// This path goes through the IPV6 configuration support node, unlike the SNMP and
				// Bonjour lengths, which sit under ApplicationConfigSupport.
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.PreferredHostname);
			}
		}
		
		/// <summary>
		/// Returns the Bonjour Domain Name String Length
		/// </summary>
		public virtual int BonjourDomainNameStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationConfigSupport.BonjourConfigSupport.BonjourDomainName);
			}
		}
		
		/// <summary>
		/// Returns the Bonjour Service Name String Length
		/// </summary>
		public virtual int BonjourServiceNameStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationConfigSupport.BonjourConfigSupport.BonjourServiceName);
			}
		}
		
		/// <summary>
		/// Returns the Bonjour Version String Length
		/// </summary>
		public virtual int BonjourVersionStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationConfigSupport.BonjourConfigSupport.BonjourVersion);
			}
		}
		
		public virtual bool BonjourSupported
		{
			get
			{
				// The result depends only on whether the helper finds Bonjour in
				// ApplicationsSupported. All the application flags below follow this same pattern
				// with a different ApplicationSupport value.
				if(GetSupportedEnabledApplication(ApplicationSupport.Bonjour, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported))
				{
					return true;
				}
				return false;
			}
		}
		
		/// <summary>
		/// DHCPv4 and DHCPv6 are separate ApplicationSupport values, so a device can report one
		/// without the other.
		/// </summary>
		public virtual bool DHCPv4Supported
		{
			get
			{
				if (GetSupportedEnabledApplication(ApplicationSupport.DHCPv4, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported))
				{
					return true;
				}
				return false;
			}
		}
		
		/// <summary>
		/// This is checked independently of Ipv6Supported. A true here does not require the IPV6
		/// version flag to be true.
		/// </summary>
		public virtual bool DHCPv6Supported
		{
			get
			{
				if (GetSupportedEnabledApplication(ApplicationSupport.DHCPv6, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported))
				{
					return true;
				}
				return false;
			}
		}
		
		public virtual bool LLMNRSupported
		{
			get
			{
				if (GetSupportedEnabledApplication(ApplicationSupport.LLMNR, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported))
				{
					return true;
				}
				return false;
			}
		}
		
		public virtual bool LPDSupported
		{
			get
			{
				if (GetSupportedEnabledApplication(ApplicationSupport.LPD, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported))
				{
					return true;
				}
				return false;
			}
		}
		
		public virtual bool MDNSSupported
		{
			get
			{
				if (GetSupportedEnabledApplication(ApplicationSupport.MDNS, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported))
				{
					return true;
				}
				return false;
			}
		}
		
		public virtual bool SLPSupported
		{
			get
			{
				if (GetSupportedEnabledApplication(ApplicationSupport.SLP, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported))
				{
					return true;
				}
				return false;
			}
		}
		
		public virtual bool AutoIpSupported
		{
			get
			{
				// AutoIP and BOOTP are looked up in the same ApplicationsSupported list as the
				// discovery services.
				if (GetSupportedEnabledApplication(ApplicationSupport.AutoIP, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported))
				{
					return true;
				}
				return false;
			}
		}
		
		public virtual bool BootpSupported
		{
			get
			{
				if (GetSupportedEnabledApplication(ApplicationSupport.BOOTP, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported))
				{
					return true;
				}
				return false;
			}
		}
		
		public virtual bool SNMPSupported
		{
			get
			{
				if (GetSupportedEnabledApplication(ApplicationSupport.SNMP, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported))
				{
					return true;
				}
				return false;
			}
		}
		
		public virtual bool WsDiscoverySupported
		{
			get
			{
				// wsDiscovery, wsPrint and wsScan are separate entries. Support for one says
				// nothing about the others.
				if (GetSupportedEnabledApplication(ApplicationSupport.wsDiscovery, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported))
				{
					return true;
				}
				return false;
			}
		}
		
		public virtual bool WsPrintSupported
		{
			get
			{
				if (GetSupportedEnabledApplication(ApplicationSupport.wsPrint, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported))
				{
					return true;
				}
				return false;
			}
		}
		
		public virtual bool WsScanSupported
		{
			get
			{
				if (GetSupportedEnabledApplication(ApplicationSupport.wsScan, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].ApplicationsSupported))
				{
					return true;
				}
				return false;
			}
		}
		
		//Disconnect Timeout
		/// <summary>
		/// Get the Disconnect Timeout range of values
		/// </summary>
		public virtual System.Collections.Hashtable DisconnectTimeoutLeaseTimeRange
		{
			get
			{
				// GetRange returns a Hashtable, so callers read the bounds by key rather than
				// through typed fields. The same applies to every range property below.
				return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].DisconnectTimeoutSupport.LeaseTime);
			}
		}
		
		/// <summary>
		/// Get the Disconnect Timeout Time Units String Length
		/// </summary>
		public virtual int DisconnectTimeoutTimeUnitsStringLength
		{
			get
			{
				// This string length pairs with DisconnectTimeoutLeaseTimeRange: the range holds
				// the lease time and this holds the limit for its units text.
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].DisconnectTimeoutSupport.TimeUnits);
			}
		}
		
		//Network Adaptor
		/// <summary>
		/// Get the array of supported "Automatic CrossOver Mode" support options
		/// </summary>
		public virtual EnableDisable[] AutomaticCrossOverModeSupport
		{
			get
			{
				// Each array entry is one EnableDisable option the device accepts for crossover
				// mode.
				return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.AutomaticCrossOverModeSupport.AutomaticCrossOverMode;
			}
		}
		
		/// <summary>
		/// Get the Default Host Name String Length 
		/// </summary>
		public virtual int DefaultHostNameStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.DefaultHostName);
			}
		}
		
		/// <summary>
		/// Get the Hardware Address String Length
		/// </summary>
		public virtual int HardwareAddressStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.HardwareAddress);
			}
		}
		
		//IPV4 Version Config Support
		/// <summary>
		/// Get the IPV4 Address Expiration LeaseTime Range of values
		/// </summary>
		public virtual System.Collections.Hashtable Ipv4AddressExpirationLeaseTimeRange
		{
			get
			{
				// The lease range and its time units come from the same
				// AddressExpirationLeaseTimeSupport node. Reading one without the other leaves the
				// range unitless.
				return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.AddressExpirationLeaseTimeSupport.LeaseTime);
			}
		}
		
		/// <summary>
		/// Get the IPV4 Address Expiration Time Units String Length
		/// </summary>
		public virtual int Ipv4AddressExpirationTimeUnitsStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.AddressExpirationLeaseTimeSupport.TimeUnits);
			}
		}
		
		/// <summary>
		/// Get the IPV4 Default Gateway String Length
		/// </summary>
		public virtual int Ipv4DefaultGatewayStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.DefaultGateway);
			}
		}
		
		/// <summary>
		/// Get the IPV4 DHCP Address Lease Time Range of values
		/// </summary>
		public virtual System.Collections.Hashtable Ipv4DhcpAddressLeaseTimeRange
		{
			get
			{
				// The DHCP lease life time lives under DHCPConfigSupport, not under
				// AddressExpirationLeaseTimeSupport, so the two IPV4 lease ranges can differ.
				return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.DHCPConfigSupport.DHCPLeaseLifeTimeSupport.LeaseTime);
			}
		}
		
		/// <summary>
		/// Get the IPV4 DHCP Address Lease Time Units String Length
		/// </summary>
		public virtual int Ipv4DhcpAddressLeaseTimeUnitsStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.DHCPConfigSupport.DHCPLeaseLifeTimeSupport.TimeUnits);
			}
		}
		
		/// <summary>
		/// Get the IPV4 DHCP Server IP Address String Length
		/// </summary>
		public virtual int Ipv4DhcpServerIpAddressStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.DHCPConfigSupport.DHCPServerIPAddress);
			}
		}
		
		/// <summary>
		/// Get the IPV4 Domain Name String Length
		/// </summary>
		public virtual int Ipv4DomainNameStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.DomainName);
			}
		}
		
		/// <summary>
		/// Get the IPV4 Domain Name Config Support Array of Config methods supported
		/// </summary>
		public virtual ConfigMethod[] Ipv4DomainNameConfigSupport
		{
			get
			{
				return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.DomainNameConfigSupport.ConfigMethodSupport.ConfigMethod;
			}
		}
		
		/// <summary>
		/// Get the IPV4 WINS Configuration Server String Length
		/// </summary>
		public virtual int Ipv4ConfigurationServerStringLength
		{
			get
			{
				// This reads the same WINSServerConfigSupport.ConfigurationServer node as
				// Ipv4WinsConfigurationServerStringLength, so both properties return the same
				// value.
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.WINSServerConfigSupport.ConfigurationServer);
			}
		}
		
		/// <summary>
		/// Get the IPV4 Subnet Mask String Length
		/// </summary>
		public virtual int Ipv4SubnetMaskStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.SubnetMask);
			}
		}
		
		/// <summary>
		/// Get the IPV4 WINS Server Name String Length
		/// </summary>
		public virtual int Ipv4WinsServerNameStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.WINSServerName);
			}
		}
		
		/// <summary>
		/// Get the IPV4 WINS Server Config Support Array of Config methods supported
		/// </summary>
		public virtual ConfigMethod[] Ipv4WinsServerConfigSupport
		{
			get
			{
				// The config methods listed here belong to the WINS server setting only. Domain
				// name methods come from DomainNameConfigSupport.
				return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.WINSServerConfigSupport.ConfigMethodSupport.ConfigMethod;
			}
		}
		
		/// <summary>
		/// Get the IPV4 WINS Configuration Server String Length
		/// </summary>
		public virtual int Ipv4WinsConfigurationServerStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.IPConfigSupport.WINSServerConfigSupport.ConfigurationServer);
			}
		}
		
		/// <summary>
		/// Get the IPV4 Network Status Support Array of Network status supported
		/// </summary>
		public virtual NetworkStatus[] Ipv4NetworkStatusSupport
		{
			get
			{
				// Network status support is read from IPV4VersionConfigSupport directly, not from
				// its IPConfigSupport child.
				return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV4VersionConfigSupport.NetworkStatusSupport.NetworkStatus;
			}
		}
		
		//IPV6 Version Config Support
		/// <summary>
		/// Get the IPV6 Address Expiration LeaseTime Range of values
		/// </summary>
		public virtual System.Collections.Hashtable Ipv6AddressExpirationLeaseTimeRange
		{
			get
			{
				// This mirrors the IPV4 range but walks IPV6VersionConfigSupport. The two versions
				// can report different bounds.
				return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.AddressExpirationLeaseTimeSupport.LeaseTime);
			}
		}
		
		/// <summary>
		/// Get the IPV6 Address Expiration Time Units String Length
		/// </summary>
		public virtual int Ipv6AddressExpirationTimeUnitsStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.AddressExpirationLeaseTimeSupport.TimeUnits);
			}
		}
		
		/// <summary>
		/// Get the IPV6 Default Gateway String Length
		/// </summary>
		public virtual int Ipv6DefaultGatewayStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.DefaultGateway);
			}
		}
		
		/// <summary>
		/// Get the IPV6 DHCP Address Lease Time Range of values
		/// </summary>
		public virtual System.Collections.Hashtable Ipv6DhcpAddressLeaseTimeRange
		{
			get
			{
				return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.DHCPConfigSupport.DHCPLeaseLifeTimeSupport.LeaseTime);
			}
		}
		
		/// <summary>
		/// Get the IPV6 DHCP Address Lease Time Units String Length
		/// </summary>
		public virtual int Ipv6DhcpAddressLeaseTimeUnitsStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.DHCPConfigSupport.DHCPLeaseLifeTimeSupport.TimeUnits);
			}
		}
		
		/// <summary>
		/// Get the IPV6 DHCP Server IP Address String Length
		/// </summary>
		public virtual int Ipv6DhcpServerIpAddressStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.DHCPConfigSupport.DHCPServerIPAddress);
			}
		}
		
		/// <summary>
		/// Get the IPV6 Domain Name String Length
		/// </summary>
		public virtual int Ipv6DomainNameStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.DomainName);
			}
		}
		
		/// <summary>
		/// Get the IPV6 Domain Name Config Support Array of Config methods supported
		/// </summary>
		public virtual ConfigMethod[] Ipv6DomainNameConfigSupport
		{
			get
			{
				return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.DomainNameConfigSupport.ConfigMethodSupport.ConfigMethod;
			}
		}
		
		/// <summary>
		/// Get the IPV6 WINS Configuration Server String Length
		/// </summary>
		public virtual int Ipv6ConfigurationServerStringLength
		{
			get
			{
				// This reads the same node as Ipv6WinsConfigurationServerStringLength, so both
				// properties return the same value.
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.WINSServerConfigSupport.ConfigurationServer);
			}
		}
		
		/// <summary>
		/// Get the IPV6 Subnet Mask String Length
		/// </summary>
		public virtual int Ipv6SubnetMaskStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.SubnetMask);
			}
		}
		
		/// <summary>
		/// Get the IPV6 WINS Server Name String Length
		/// </summary>
		public virtual int Ipv6WinsServerNameStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.WINSServerName);
			}
		}
		
		/// <summary>
		/// Get the IPV6 WINS Server Config Support Array of Config methods supported
		/// </summary>
		public virtual ConfigMethod[] Ipv6WinsServerConfigSupport
		{
			get
			{
				return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.WINSServerConfigSupport.ConfigMethodSupport.ConfigMethod;
			}
		}
		
		/// <summary>
		/// Get the IPV6 WINS Configuration Server String Length
		/// </summary>
		public virtual int Ipv6WinsConfigurationServerStringLength
		{
			get
			{
				return GetStringLength(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.IPConfigSupport.WINSServerConfigSupport.ConfigurationServer);
			}
		}
		
		/// <summary>
		/// Get the IPV6 Network Status Support Array of Network status supported
		/// </summary>
		public virtual NetworkStatus[] Ipv6NetworkStatusSupport
		{
			get
			{
				// This is read from IPV6VersionConfigSupport directly, parallel to
				// Ipv4NetworkStatusSupport.
				return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPV6VersionConfigSupport.NetworkStatusSupport.NetworkStatus;
			}
		}
		
		//IP Version Supported
		/// <summary>
		/// Get the IPV4 version Status Supported
		/// </summary>
		public virtual bool Ipv4Supported
		{
			get
			{
				// IP version support comes from NetworkAdaptorConfigSupport.IPVersionSupported,
				// not from whether an IPV4VersionConfigSupport node exists.
				if(GetSupportedEnabledIpVersion(IPVersionSupport.ipv4, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPVersionSupported))
				{
					return true;
				}
				return false;
			}
		}
		
		/// <summary>
		/// Get the IPV6 version Status Supported
		/// </summary>
		public virtual bool Ipv6Supported
		{
			get
			{
				// A false here does not stop the IPV6 detail properties from being read. They
				// still walk the IPV6 node and throw if it is missing.
				if(GetSupportedEnabledIpVersion(IPVersionSupport.ipv6, _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.IPVersionSupported))
				{
					return true;
				}
				return false;
			}
		}
		
		//Network Adaptor
		/// <summary>
		/// Get the range of values for the Number of Current Host Names.
		/// </summary>
		public virtual System.Collections.Hashtable NumOfCurrentHostNamesRange
		{
			get
			{
				// This is the allowed range for how many host names may be current at once, taken
				// from NetworkAdaptorConfigSupport.
				return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.NumOfCurrentHostnames);
			}
		}
		
		/// <summary>
		/// Get the Array of Speed Duplex Negotiation Mode Options supported
		/// </summary>
		public virtual PortConfiguration[] SpeedDuplexNegotiationModeSupport
		{
			get
			{
				// Each PortConfiguration entry is one speed and duplex combination the device
				// accepts.
				return _ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkAdaptorConfigSupport.SpeedDuplexNegotiationModeSupport.SpeedDuplexNegotiationMode;
			}
		}
		
		//statistics
		/// <summary>
		/// Get the range of values for the Bad Packets Received.
		/// </summary>
		public virtual System.Collections.Hashtable BadPacketsReceivedRange
		{
			get
			{
				// The statistics ranges describe the bounds of each counter, not the counter's
				// current value.
				return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkStatisticsSupport.BadPacketsReceived);
			}
		}
		
		/// <summary>
		/// Get the range of values for the Framing Errors Received.
		/// </summary>
		public virtual System.Collections.Hashtable FramingErrorsReceivedRange
		{
			get
			{
				return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkStatisticsSupport.FramingErrorsReceived);
			}
		}
		
		/// <summary>
		/// Get the range of values for the Total Packets Received.
		/// </summary>
		public virtual System.Collections.Hashtable TotalPacketsReceivedRange
		{
			get
			{
				return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkStatisticsSupport.TotalPacketsReceived);
			}
		}
		
		/// <summary>
		/// Get the range of values for the Total Packets Transmitted.
		/// </summary>
		public virtual System.Collections.Hashtable TotalPacketsTransmittedRange
		{
			get
			{
				return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkStatisticsSupport.TotalPacketsTransmitted);
			}
		}
		
		/// <summary>
		/// Get the range of values for the Total Unicast Packets Received.
		/// </summary>
		public virtual System.Collections.Hashtable TotalUnicastPacketsReceivedRange
		{
			get
			{
				return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkStatisticsSupport.TotalUnicastPacketsReceived);
			}
		}
		
		/// <summary>
		/// Get the range of values for the Transmit Collisions.
		/// </summary>
		public virtual System.Collections.Hashtable TransmitCollisionsRange
		{
			get
			{
				return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkStatisticsSupport.TransmitCollisions);
			}
		}
		
		/// <summary>
		/// Get the range of values for the Transmit Late Collisions.
		/// </summary>
		public virtual System.Collections.Hashtable TransmitLateCollisionsRange
		{
			get
			{
				return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkStatisticsSupport.TransmitLateCollisions);
			}
		}
		
		/// <summary>
		/// Get the range of values for the Unsendable Packets.
		/// </summary>
		public virtual System.Collections.Hashtable UnsendablePacketsRange
		{
			get
			{
				return GetRange(_ioConfigTreeObj.IOAdaptorConfigSupportCap[0].NetworkStatisticsSupport.UnsendablePackets);
			}
		}

		/// <summary>
		/// Get the URL to use with the Clearable Action Header.
		/// This gets the reset network settings url under the NetworkSettings cap object
		/// </summary>
		public virtual string ResetNetworkSettingsUrl
		{
			get
			{
				// A null string means the NetworkSettings capability is absent, so callers must
				// test for null before building a reset request. When the capability exists, its
				// ClearableUrl is read with no further check.
				if (_ioConfigTreeObj.NetworkSettingsCap != null)
				{
					return _ioConfigTreeObj.NetworkSettingsCap.ClearableUrl.Value;
				}
				return null;
			}
		}
		
		/// <summary>
		/// Get the URL to use with the Clearable Action Header.
		/// This gets the reset network settings url under the HostDomainNameSettings cap object
		/// </summary>
		public virtual string ResetHostDomainNameSettingsUrl
		{
			get
			{
				// A null string means the HostDomainNameSettings capability is absent. This is
				// separate from the network settings reset, so either URL can be present without
				// the other.
				if (_ioConfigTreeObj.HostDomainNameSettingsCap != null)
				{
					return _ioConfigTreeObj.HostDomainNameSettingsCap.ClearableUrl.Value;
				}
				return null;
			}
		}
	}
}
