/*
 * Presents one IOConfigDyn tree as flat device properties. Getters walk down from the first IO
 * adaptor whose DeviceConnectivityPortType is exactly "ethernet", through its NetworkAdaptorConfig
 * and per-IP-version configs, to the first IPConfig. When a node is absent they return null, false
 * or 0, or throw NotSupportedException. Setters use the GetSettable* chain instead, which creates
 * or appends each missing node on the way down, so a write lands in the tree even when it started
 * empty. The on/off application and IP-version switches are routed through base-class list
 * methods, and PrepareXmlData copies those lists into the tree. All state is the single tree given
 * to the constructor, which is edited in place.
 */
using System;
using Com.HP.HPXML.DD.LEDMObjects.IOConfig;
using IOAdaptorConfig1 = Com.HP.HPXML.DD.IOAdaptorConfig;
using ApplicationConfig1 = Com.HP.HPXML.DD.ApplicationConfig;
using NetworkAdaptorConfig1 = Com.HP.HPXML.DD.NetworkAdaptorConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	 /// <summary>
	 /// Nothing is cached beyond the tree reference, so every property call walks the tree again
	 /// and sees the nodes earlier setters created or changed.
	 /// </summary>
	 public class IoConfigDynHelper1 : LedmHelper
	 {
		/// <summary>
		/// Assigned once by the constructor and not replaced afterwards, although its
		/// IOAdaptorConfig array is swapped for a longer copy whenever an adaptor has to be
		/// appended.
		/// </summary>
		private IOConfigDyn _ioTreeObj;

		/**********************************************************/
		public IoConfigDynHelper1(IOConfigDyn ioTreeObj)
		{

			 // Kept without a null check; the adaptor lookups dereference it directly, so callers
			 // must pass a non-null tree.
			 this._ioTreeObj = ioTreeObj;

		}

		/// <summary>
		/// Copies the base-class enabled-application and enabled-IP-version lists into the tree.
		/// Applications go to the ethernet IO adaptor and IP versions go to its
		/// NetworkAdaptorConfig, and each step creates those nodes when missing. A null list leaves
		/// the tree's existing array untouched.
		/// </summary>
		public override void PrepareXmlData()
		{
			 // On an empty tree with a non-null application list, this step creates the ethernet
			 // adaptor, and the IP-version step below then reuses it rather than adding a second
			 // one.
			 HandleEnabledApplications();
			 HandleEnabledIpVersions();
		}

		#region Applications

		/// <summary>
		/// Reads ApplicationsEnabled on the ethernet adaptor but writes only through
		/// AddEnabledApplication/RemoveEnabledApplication. The tree's ApplicationsEnabled is
		/// replaced from that base-class list when PrepareXmlData runs. The other application
		/// switches below follow the same split.
		/// </summary>
		public virtual bool SnmpEnabled
		{
			get
			{
				return (IsApplicationSupported(ApplicationSupport.SNMP));
			}
			set
			{
				if (value)
				{
					AddEnabledApplication(ApplicationSupport.SNMP);
				}
				else
				{
					RemoveEnabledApplication(ApplicationSupport.SNMP);
				}

			}
		}

		public virtual string SnmpVersion
		{
			get
			{
				 ApplicationConfig1 appConf = GetApplicationConfig(ApplicationSupport.SNMP);
				 // A missing SNMP ApplicationConfig or a missing Version block both count as
				 // unsupported and throw, rather than returning null like the community-name
				 // getters.
				 if (appConf == null || appConf.Version == null)
				 {
						throw new NotSupportedException("SnmpVersion not supported by this device.");
				 }
				 return (appConf.Version.Revision);

			}
		}

		public virtual AccessOption SnmpAccessOption
		{
			get
			{
				 ApplicationConfig1 appConf = GetApplicationConfig(ApplicationSupport.SNMP);
				 if (appConf == null)
				 {
						throw new NotSupportedException("SnmpAccessOption not supported by this device.");
				 }
				 return appConf.SNMPConfig.AccessOption;

			}
			set
			{
				 // GetSettableSnmpConfig builds the ethernet adaptor, the SNMP ApplicationConfig
				 // and an empty SNMPConfig on demand. The enum value and its Specified flag are
				 // always written together.
				 SNMPConfig snmp = GetSettableSnmpConfig();
				 if (snmp != null)
				 {
						snmp.AccessOption = value;
						snmp.AccessOptionSpecified = true;
				 }
			}
		}

		public virtual CommunityNameConfig SnmpGetCommunityNameConfig
		{
			get
			{
				 ApplicationConfig1 appConf = GetApplicationConfig(ApplicationSupport.SNMP);
				 if (appConf == null)
				 {
						throw new NotSupportedException("SnmpGetCommunityNameConfig not supported by this device.");
				 }
				 return (appConf.SNMPConfig.GetCommunityNameConfig);

			}
			set
			{
				 // Same creation path as the AccessOption setter; the config object is stored by
				 // reference, not copied, so later edits to it by the caller show up in the tree.
				 SNMPConfig snmp = GetSettableSnmpConfig();
				 snmp.GetCommunityNameConfig = value;
				 snmp.GetCommunityNameConfigSpecified = true;
			}
		}
		/// <summary>
		/// Read-only, unlike the Get counterpart above, which can also be written.
		/// </summary>
		public virtual CommunityNameConfig SnmpSetCommunityNameConfig
		{
			get
			{
				 ApplicationConfig1 appConf = GetApplicationConfig(ApplicationSupport.SNMP);
				 if (appConf == null)
				 {
						throw new NotSupportedException("SnmpSetCommunityNameConfig not supported by this device.");
				 }
				 return (appConf.SNMPConfig.SetCommunityNameConfig);
			}
		}

		public virtual string SnmpGetCommunityName
		{
			get
			{
				 ApplicationConfig1 appConf = GetApplicationConfig(ApplicationSupport.SNMP);
				 // Returns null instead of throwing when SNMP has no ApplicationConfig, in
				 // contrast to the SNMP version, access and CommunityNameConfig getters.
				 if (appConf != null)
				 {
						return (appConf.SNMPConfig.GetCommunityName);
				 }
				 return null;

			}
			set
			{
				 // Writes only the name string; the matching CommunityNameConfig is left as it
				 // was.
				 SNMPConfig snmp = GetSettableSnmpConfig();
				 if (snmp != null)
				 {
						snmp.GetCommunityName = value;
				 }
			}
		}

		public virtual string SnmpSetCommunityName
		{
			get
			{
				 ApplicationConfig1 appConf = GetApplicationConfig(ApplicationSupport.SNMP);
				 if (appConf != null)
				 {
						return (appConf.SNMPConfig.SetCommunityName);
				 }
				 return null;

			}
			set
			{
				 SNMPConfig snmp = GetSettableSnmpConfig();
				 if (snmp != null)
				 {
						snmp.SetCommunityName = value;
				 }
			}
		}


		public virtual string BonjourServiceName
		{
			get
			{
				 ApplicationConfig1 bonjourAppConfig = GetApplicationConfig(ApplicationSupport.Bonjour);
				 if (bonjourAppConfig != null)
				 {
						// Only the first ApplicationServiceName entry is returned, even when the
						// array holds more.
						return bonjourAppConfig.ApplicationServiceName[0];
				 }
				 return null;
			}
			set
			{

				 // Replaces the whole ApplicationServiceName array with a one-element array, so
				 // any other stored names are dropped; e.g. {"a","b"} set to "c" becomes {"c"}.
				 // The Bonjour ApplicationConfig is created if missing.
				 ApplicationConfig1 bonjourAppConfig = GetSettableApplicationConfig(ApplicationSupport.Bonjour);
				 bonjourAppConfig.ApplicationServiceName = new string[1];
				 bonjourAppConfig.ApplicationServiceName[0] = value;
			}
		}

		public virtual string BonjourDomainName
		{
			get
			{
				 // Read-only; there is no setter for the Bonjour domain.
				 ApplicationConfig1 bonjourAppConfig = GetApplicationConfig(ApplicationSupport.Bonjour);
				 if (bonjourAppConfig != null)
				 {
						return bonjourAppConfig.DomainName;
				 }
				 return null;

			}
		}

		public virtual bool BonjourEnabled
		{
			get
			{
				 return (IsApplicationSupported(ApplicationSupport.Bonjour));
			}
			set
			{
				 if (value)
				 {
						AddEnabledApplication(ApplicationSupport.Bonjour);
				 }
				 else
				 {
						RemoveEnabledApplication(ApplicationSupport.Bonjour);
				 }

			}
		}



		/// <summary>
		/// Despite the IPv4 name, this is an application switch (AutoIP) in the adaptor's
		/// ApplicationsEnabled list, not an entry under IPVersionConfig.
		/// </summary>
		public virtual bool Ipv4AutoIpEnabled
		{
			get
			{
				 return (IsApplicationSupported(ApplicationSupport.AutoIP));
			}
			set
			{
				 if (value)
				 {
						AddEnabledApplication(ApplicationSupport.AutoIP);
				 }
				 else
				 {
						RemoveEnabledApplication(ApplicationSupport.AutoIP);
				 }

			}
		}

		public virtual bool Ipv4BootpEnabled
		{
			get
			{
				 return (IsApplicationSupported(ApplicationSupport.BOOTP));
			}
			set
			{
				 if (value)
				 {
						AddEnabledApplication(ApplicationSupport.BOOTP);
				 }
				 else
				 {
						RemoveEnabledApplication(ApplicationSupport.BOOTP);
				 }

			}
		}



		/// <summary>
		/// An application switch like AutoIP and BOOTP, separate from Ipv4Enabled, which lives in
		/// the network adaptor's IPVersionEnabled list.
		/// </summary>
		public virtual bool Dhcpv4Enabled
		{
			get
			{
				 return (IsApplicationSupported(ApplicationSupport.DHCPv4));
			}
			set
			{
				 if (value)
				 {
						AddEnabledApplication(ApplicationSupport.DHCPv4);
				 }
				 else
				 {
						RemoveEnabledApplication(ApplicationSupport.DHCPv4);
				 }

			}
		}

		public virtual bool LlmnrEnabled
		{
			get
			{
				 return (IsApplicationSupported(ApplicationSupport.LLMNR));
			}
			set
			{
				 if (value)
				 {
						AddEnabledApplication(ApplicationSupport.LLMNR);
				 }
				 else
				 {
						RemoveEnabledApplication(ApplicationSupport.LLMNR);
				 }

			}
		}




		/// <summary>
		/// Likewise an application switch, independent of Ipv6Enabled.
		/// </summary>
		public virtual bool Dhcpv6Enabled
		{
			get
			{
				 return (IsApplicationSupported(ApplicationSupport.DHCPv6));
			}
			set
			{
				 if (value)
				 {
						AddEnabledApplication(ApplicationSupport.DHCPv6);
				 }
				 else
				 {
						RemoveEnabledApplication(ApplicationSupport.DHCPv6);
				 }

			}
		}

		public virtual bool LpdEnabled
		{
			get
			{
				 return (IsApplicationSupported(ApplicationSupport.LPD));
			}
			set
			{
				 if (value)
				 {
						AddEnabledApplication(ApplicationSupport.LPD);
				 }
				 else
				 {
						RemoveEnabledApplication(ApplicationSupport.LPD);
				 }

			}
		}

		public virtual bool SlpEnabled
		{
			get
			{
				 return (IsApplicationSupported(ApplicationSupport.SLP));
			}
			set
			{
				 if (value)
				 {
						AddEnabledApplication(ApplicationSupport.SLP);
				 }
				 else
				 {
						RemoveEnabledApplication(ApplicationSupport.SLP);
				 }

			}
		}

		public virtual bool WsDiscoveryEnabled
		{
			get
			{
				 return (IsApplicationSupported(ApplicationSupport.wsDiscovery));
			}
			set
			{
				 if (value)
				 {
						AddEnabledApplication(ApplicationSupport.wsDiscovery);
				 }
				 else
				 {
						RemoveEnabledApplication(ApplicationSupport.wsDiscovery);
				 }

			}
		}

		/// <summary>
		/// The getter returns the tree's own array (null without an ethernet adaptor), so editing
		/// the returned array edits the tree. The setter replaces the base-class list instead,
		/// which reaches the tree only through PrepareXmlData.
		/// </summary>
		public override ApplicationSupport[] EnabledApplications
		{
			get
			{
				 return(GetApplicationSupport());
			}

			set
			{
				 SetEnabledApplications(value);
			}

		}
		private void HandleEnabledApplications()
		{
			 // Assigned wholesale: a non-null list, even an empty one, replaces whatever
			 // ApplicationsEnabled the adaptor held, while null leaves it alone.
			 ApplicationSupport[] apps = GetEnabledApplications();
			 if (apps != null)
			 {
					IOAdaptorConfig1 ioAdaptor = GetSettableIoAdaptor();
					ioAdaptor.ApplicationsEnabled = apps;
			 }
		}
		#endregion  // Applications

		#region The IO Config Adaptor

		/// <summary>
		/// Unlike the *Supported properties outside the statistics group, which return false, this
		/// throws when the ethernet adaptor has no NetworkStatistics. It returns false only when
		/// statistics exist but BadPacketsReceivedSpecified is off.
		/// </summary>
		public virtual bool BadPacketsReceivedSupported
		{
			get
			{
				 NetworkStatistics stats = GetNetworkStatistics();
				 if (stats != null)
				 {
						return (stats.BadPacketsReceivedSpecified);
				 }
				 throw new NotSupportedException("NetworkStatistics not supported by this device.");
			}
		}

		public virtual int BadPacketsReceived
		{
			get
			{
				 NetworkStatistics stats = GetNetworkStatistics();
				 // Needs both the statistics block and BadPacketsReceivedSpecified; if either is
				 // missing, it throws.
				 if (stats != null && stats.BadPacketsReceivedSpecified)
				 {
						return (stats.BadPacketsReceived);
				 }
				 throw new NotSupportedException("BadPacketsReceived not supported by this device.");
			}
		}

		public virtual bool FramingErrorsReceivedSupported
		{
			get
			{
				 NetworkStatistics stats = GetNetworkStatistics();
				 if (stats != null)
				 {
						return (stats.FramingErrorsReceivedSpecified);
				 }
				 throw new NotSupportedException("NetworkStatistics not supported by this device.");
			}
		}

		public virtual int FramingErrorsReceived
		{
			get
			{
				 NetworkStatistics stats = GetNetworkStatistics();
				 if (stats != null && stats.FramingErrorsReceivedSpecified)
				 {
						return (stats.FramingErrorsReceived);
				 }
				 throw new NotSupportedException("FramingErrorsReceived not supported by this device.");
			}
		}

		public virtual int TotalPacketsReceived
		{
			get
			{
				 // Only the statistics block is checked here, with no Specified flag consulted, so
				 // the stored counter is returned whenever NetworkStatistics exists. The remaining
				 // counters below behave the same way.
				 NetworkStatistics stats = GetNetworkStatistics();
				 if (stats != null)
				 {
						return (stats.TotalPacketsReceived);
				 }
				 throw new NotSupportedException("TotalPacketsReceived not supported by this device.");
			}
		}

		public virtual int TotalPacketsTransmitted
		{
			get
			{
				 NetworkStatistics stats = GetNetworkStatistics();
				 if (stats != null)
				 {
						return (stats.TotalPacketsTransmitted);
				 }
				 throw new NotSupportedException("TotalPacketsTransmitted not supported by this device.");
			}
		}

		public virtual int TotalUnicastPacketsReceived
		{
			get
			{
				 NetworkStatistics stats = GetNetworkStatistics();
				 if (stats != null)
				 {
						return (stats.TotalUnicastPacketsReceived);
				 }
				 throw new NotSupportedException("TotalUnicastPacketsReceived not supported by this device.");
			}
		}

		public virtual int TransmitCollisions
		{
			get
			{
				 NetworkStatistics stats = GetNetworkStatistics();
				 if (stats != null)
				 {
						return (stats.TransmitCollisions);
				 }
				 throw new NotSupportedException("TransmitCollisions not supported by this device.");
			}
		}

		public virtual int TransmitLateCollisions
		{
			get
			{
				 NetworkStatistics stats = GetNetworkStatistics();
				 if (stats != null)
				 {
						return (stats.TransmitLateCollisions);
				 }
				 throw new NotSupportedException("TransmitLateCollisions not supported by this device.");
			}
		}

		public virtual int UnsendablePackets
		{
			get
			{
				 NetworkStatistics stats = GetNetworkStatistics();
				 if (stats != null)
				 {
						return (stats.UnsendablePackets);
				 }
				 throw new NotSupportedException("UnsendablePackets not supported by this device.");
			}
		}

		public bool NumOfCurrentHostNamesSupported
		{
			get
			{
				NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig ();
				return na != null && na.NumOfCurrentHostnamesSpecified;
			}
		}

		public int NumberOfCurrentHostnames
		{
			get
			{
				NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig ();
				// Throws in exactly the cases where NumOfCurrentHostNamesSupported is false, so
				// callers can test that property first to avoid the exception.
				if (na != null && na.NumOfCurrentHostnamesSpecified) 
				{
					return na.NumOfCurrentHostnames;
				}
				throw new NotSupportedException ("NumOfCurrentHostNames not supported by this device.");
			}
		}

		public virtual bool SpeedDuplexNegotiationModeSupported 
		{
			get { 
				NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig ();
				return na != null && na.SpeedDuplexNegotiationModeSpecified;
			}
		}

		public virtual PortConfiguration SpeedDuplexNegotiationMode
		{
			get
			{
				 NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig();
				 // Same pairing as the hostname count: the getter throws exactly when
				 // SpeedDuplexNegotiationModeSupported is false.
				 if (na != null && na.SpeedDuplexNegotiationModeSpecified)
				 {
						return (na.SpeedDuplexNegotiationMode);
				 }
				 throw new NotSupportedException("SpeedDuplexNegotiationMode not supported by this device.");
			}
			set
			{
				 // Creates the ethernet adaptor and its NetworkAdaptorConfig when missing and
				 // raises the Specified flag, so SpeedDuplexNegotiationModeSupported reads true
				 // afterwards.
				 NetworkAdaptorConfig1 na = GetSettableNetworkAdaptorConfig();
				 na.SpeedDuplexNegotiationMode = value;
				na.SpeedDuplexNegotiationModeSpecified = true;
			}
		}

		public virtual bool DisconnectTimeoutSupported
		{
			get
			{
				IOAdaptorConfig1 ioa = GetNetworkIOConfigAdaptor ();
				// True only when the ethernet adaptor carries a DisconnectionTimeout node; the
				// node's contents are not inspected.
				if (ioa != null && ioa.DisconnectionTimeout != null) 
				{
					return true;
				}
				return false;
			}
		}

		public virtual int DisconnectTimeout
		{
			get
			{
				 IOAdaptorConfig1 ioa = GetNetworkIOConfigAdaptor();
				 if (ioa != null && ioa.DisconnectionTimeout != null)
				 {
						// Returns LeaseTime without looking at TimeUnits. The setter always stores
						// seconds, so a value written here reads back as the same number; e.g.
						// setting 300 stores LeaseTime 300 with TimeUnits seconds and reads back
						// 300.
						return (ioa.DisconnectionTimeout.LeaseTime);
				 }
				 throw new NotSupportedException("DisconnectTimeout not supported by this device.");
			}
			set
			{
				 // Creates the DisconnectionTimeout node on the settable ethernet adaptor if
				 // absent; an existing node is reused and its TimeUnits overwritten with seconds.
				 DisconnectionTimeout dt = GetSettableDisconnectionTimeout();

				 dt.LeaseTime = value;
				 dt.TimeUnits = TimeUnits.seconds;
			}
		}

		public virtual bool AutomaticCrossOverModeSupported
		{
			get
			{
				 NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig();
				 return (na != null && na.AutomaticCrossOverModeSpecified);
			}
		}

		public virtual EnableDisable AutomaticCrossOverMode
		{
			 get
			 {
					NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig();
					// Checks only that the adaptor config exists, not
					// AutomaticCrossOverModeSpecified; AutomaticCrossOverModeSupported tells
					// whether the returned value was actually set.
					if (na != null)
					{
					   return (na.AutomaticCrossOverMode);
					}
					throw new NotSupportedException("AutomaticCrossOverMode is NOT Supportedon this Device");

			 }
			 set
			 {
					NetworkAdaptorConfig1 na = GetSettableNetworkAdaptorConfig();
					if (na != null)
					{
					   na.AutomaticCrossOverMode = value;
					   na.AutomaticCrossOverModeSpecified = true;
					}
					else
					{
					   throw new NotSupportedException("AutomaticCrossOverMode could not be set");
					}
			 }
		}

		public virtual string DefaultHostname
		{
			get
			{
				// Null when no ethernet NetworkAdaptorConfig exists. The setter creates that
				// chain, so a read after a write returns the written name; CurrentHostname behaves
				// the same way.
				NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig ();
				if (na != null) {
					return (na.DefaultHostname);
				}
				return (null);
			}
		    set
		    {
				NetworkAdaptorConfig1 na = GetSettableNetworkAdaptorConfig();
				na.DefaultHostname = value;
		    }
		}

		public virtual string CurrentHostname
		{
			get
			{
				NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig ();
				if (na != null) 
				{
					return (na.CurrentHostname);
				}
				return (null);
			}
			set
			{
				NetworkAdaptorConfig1 na = GetSettableNetworkAdaptorConfig();
				na.CurrentHostname = value;
			}
		}

		public virtual bool CurrentHostnameConfigByMethodSupported 
		{
			get { 
				NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig ();
				return na != null && na.CurrentHostnameConfigByMethodSpecified;
			}
		}

		public virtual ConfigMethod CurrentHostnameConfigByMethod
		{
			get
			{
				 // Like AutomaticCrossOverMode, only the config's presence is checked;
				 // CurrentHostnameConfigByMethodSupported reports whether the Specified flag is
				 // set.
				 NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig();
				 if (na != null)
				 {
						return (na.CurrentHostnameConfigByMethod);
				 }
				 throw new NotSupportedException("CurrentHostnameConfigByMethod not supported by this device.");
				 

			}
		}

		public virtual string BOOTP_DHCPv4SuppliedDomainName
		{
			get
			{
				 // Returns null when the config is absent, whereas the two DHCPv6-supplied values
				 // below throw NotSupportedException in the same case.
				 NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig();
				 if (na != null)
				 {
						return (na.BOOTP_DHCPv4SuppliedDomainName);
				 }
				 return (null);

			}
		}

		public virtual string BOOTP_DHCPv4SuppliedHostname
		{

			get
			{
				 NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig();
				 if (na != null)
				 {
						return (na.BOOTP_DHCPv4SuppliedHostname);
				 }
				 return (null);

			}
		}

		public virtual string DHCPv6SuppliedDomainName
		{
			get
			{
				 NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig();
				 if (na != null)
				 {
						return (na.DHCPv6SuppliedDomainName);
				 }
				 throw new NotSupportedException("DHCPv6SuppliedDomainName not supported by this device.");

			}
		}
		public virtual string DHCPv6SuppliedHostname
		{
			get
			{
				 NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig();
				 if (na != null)
				 {
						return (na.DHCPv6SuppliedHostname);
				 }
				 throw new NotSupportedException("DHCPv6SuppliedHostname not supported by this device.");

			}
		}

		public virtual bool PreferredHostnamePrioritySupported 
		{
			get { 
				NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig ();
				return na != null && na.PreferredHostnamePrioritySpecified;
			}
		}

		public virtual ConfigMethod PreferredHostnamePriority
		{
			get
			{
				// Presence of the value is reported by PreferredHostnamePrioritySupported; this
				// getter only checks that the config exists, while the setter raises the Specified
				// flag.
				NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig ();
				if (na != null) 
				{
					return (na.PreferredHostnamePriority);
				}
				throw new NotSupportedException ("PreferredHostnamePriority not supported by this device.");
			}
			set
			{
				 NetworkAdaptorConfig1 na = GetSettableNetworkAdaptorConfig();
				 na.PreferredHostnamePriority = value;
				na.PreferredHostnamePrioritySpecified = true;
			}
		}

		public virtual bool LinkNegotiationSupported 
		{
			get { 
				NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig ();
				return na != null && na.LinkNegotiationSpecified;
			}
		}

		public virtual LinkNegotiation LinkNegotiation
		{
			get
			{
				 // Read-only; presence is reported separately by LinkNegotiationSupported, since
				 // this getter checks only for the config.
				 NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig();
				 if (na != null)
				 {
						return (na.LinkNegotiation);
				 }
				 throw new NotSupportedException("LinkNegotiation not supported by this device.");
			}
		}

        public string PreferredHostname
        {
            get
            {
                // Stored on the IPv4 IPVersionConfig itself, not on the network adaptor or an
                // IPConfig entry. The setter creates the IPv4 entry if missing, appending it after
                // any other versions. Ipv6PreferredHostName reads the separate IPv6 entry.
                IPVersionConfig1 ipv4Config = GetIPVersionConfig(IPVersionSupport.ipv4);
                if (ipv4Config != null)
                {
                    return ipv4Config.PreferredHostname;
                }
                return (null);
            }
            set
            {
                IPVersionConfig1 ipv4Config = GetSettableIPVersionConfig(IPVersionSupport.ipv4);

                ipv4Config.PreferredHostname = value;
            }
        }
		public virtual string HardwareAddress
		{
			get
			{
				 NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig();
				 if (na != null)
				 {
						return (na.HardwareAddress);
				 }
				 return (null);

			}
		}
		public virtual IPVersionConfig1[] IpVersionSupport
		{
			get
			{
				// Returns the IPVersionConfig array itself, the same array GetIPVersionConfigList
				// gives.
				NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig ();
				if (na != null) 
				{
					return (na.IPVersionConfig);
				}
				return (null);
			}
		}

		public override IPVersionSupport[] EnabledIPVersions
		{
			get
			{
				// As with EnabledApplications, the getter reads the tree while the setter updates
				// the base-class list that HandleEnabledIpVersions later copies in.
				NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig ();
				if (na != null) 
				{
					return (na.IPVersionEnabled);
				}

				return (null);
			}
			set
			{
				SetEnabledIpVersions (value);
			}
		}
		private void HandleEnabledIpVersions()
		{
			 // A non-null list replaces IPVersionEnabled on the ethernet NetworkAdaptorConfig,
			 // creating the adaptor and config first on an empty tree.
			 IPVersionSupport[] ipVersions = GetEnabledIpVersions();
			 if (ipVersions != null)
			 {
					NetworkAdaptorConfig1 na = GetSettableNetworkAdaptorConfig();
					na.IPVersionEnabled = ipVersions;
			 }
		}
		#endregion // Network IO Config

		#region IPV4 Info

		public virtual bool Ipv4NetworkStatusSupported
		{
			 get
			 {
					// True only when the IPv4 IPVersionConfig exists and its NetworkStatus is
					// marked specified; the getter below checks just the first condition.
					IPVersionConfig1 ipv4Config = GetIPVersionConfig(IPVersionSupport.ipv4);
					return (ipv4Config != null && ipv4Config.NetworkStatusSpecified);
			 }
		}

		public virtual NetworkStatus Ipv4NetworkStatus
		{
			get
			{
				 IPVersionConfig1 ipv4Config = GetIPVersionConfig(IPVersionSupport.ipv4);
				 if (ipv4Config != null)
				 {
						return (ipv4Config.NetworkStatus);
				 }
				 throw new NotSupportedException("Ipv4NetworkStatus not supported by this device.");

			}
		}

		public virtual AddressExpirationLeaseTime Ipv4AddressExpirationLeaseTime
		{
			get
			{
				 // GetIpv4IPConfig uses only the first IPConfig of the IPv4 IPVersionConfig. This
				 // getter and those below return null when that entry, or a nested child config
				 // they read, is missing.
				 IPConfig1 ipv4Config = GetIpv4IPConfig();
				 if (ipv4Config != null)
				 {
						return (ipv4Config.AddressExpirationLeaseTime);
				 }
				 return (null);

			}
		}

		public virtual string Ipv4DefaultGateway
		{
			get
			{
				 IPConfig1 ipv4Config = GetIpv4IPConfig();
				 if (ipv4Config != null)
				 {
						return (ipv4Config.DefaultGateway);
				 }
				 return (null);

			}
			set
			{
				 // Writes to the same first IPv4 IPConfig the getter reads. On an empty tree this
				 // creates the adaptor, NetworkAdaptorConfig, IPv4 IPVersionConfig and a
				 // one-element IPConfig array.
				 IPConfig1 ipv4Config = GetSettableIpv4IPConfig();
				 ipv4Config.DefaultGateway = value;
			}
		}

		public virtual DHCPLeaseLifeTime Ipv4DHCPLeaseLifeTime
		{
			get
			{
				 IPConfig1 ipv4Config = GetIpv4IPConfig();
				 if (ipv4Config != null && ipv4Config.DHCPConfig != null)
				 {
						return (ipv4Config.DHCPConfig.DHCPLeaseLifeTime);
				 }
				 return (null);

			}
		}



		public virtual string Ipv4DHCPServerIPAddress
		{
			get
			{
				 IPConfig1 ipv4Config = GetIpv4IPConfig();
				 if (ipv4Config != null && ipv4Config.DHCPConfig != null)
				 {
						return (ipv4Config.DHCPConfig.DHCPServerIPAddress);
				 }
				 return (null);
			}
		}

		public virtual string Ipv4DomainName
		{
			get
			{
				 IPConfig1 ipv4Config = GetIpv4IPConfig();
				 if (ipv4Config != null)
				 {
						return (ipv4Config.DomainName);
				 }
				 return (null);

			}
			set
			{
				 IPConfig1 ipv4Config = GetSettableIpv4IPConfig();
				 ipv4Config.DomainName = value;
			}
		}

		public virtual ConfigMethod[] Ipv4DomainNameConfigMethods
		{

			get
			{
				 IPConfig1 ipv4Config = GetIpv4IPConfig();
				 // Returns the stored ConfigMethod array itself, not a copy.
				 if (ipv4Config != null && ipv4Config.DomainNameConfig != null)
				 {
						return (ipv4Config.DomainNameConfig.ConfigMethod);
				 }
				 return (null);
			}
		}

		public virtual string Ipv4DomainNameConfigurationServer
		{
			get
			{
				 IPConfig1 ipv4Config = GetIpv4IPConfig();
				 if (ipv4Config != null && ipv4Config.DomainNameConfig != null)
				 {
						return (ipv4Config.DomainNameConfig.ConfigurationServer);
				 }
				 return (null);

			}
		}



		public virtual string Ipv4Hostname
		{
			get
			{
				 // This is the Hostname of the first IPv4 IPConfig entry, a different field from
				 // PreferredHostname, which sits one level up on the IPv4 IPVersionConfig.
				 IPConfig1 ipv4Config = GetIpv4IPConfig();
				 if (ipv4Config != null)
				 {
						return (ipv4Config.Hostname);
				 }
				 return (null);

			}
		}

		public virtual ConfigMethod[] Ipv4HostnameConfigMethods
		{
			get
			{
				 IPConfig1 ipv4Config = GetIpv4IPConfig();
				 if (ipv4Config != null && ipv4Config.HostnameConfig != null)
				 {
						return (ipv4Config.HostnameConfig.ConfigMethod);
				 }
				 return (null);

			}
		}


		public virtual string Ipv4HostnameConfigurationServer
		{
			get
			{
				 IPConfig1 ipv4Config = GetIpv4IPConfig();
				 if (ipv4Config != null && ipv4Config.HostnameConfig != null)
				 {
						return (ipv4Config.HostnameConfig.ConfigurationServer);
				 }
				 return (null);

			}
		}


		public virtual string Ipv4DhcpConfigurationServer
		{
			get
			{
				 // Reads DHCPServerIPAddress, the same field as Ipv4DHCPServerIPAddress, so the
				 // two properties always return the same value.
				 IPConfig1 ipv4Config = GetIpv4IPConfig();
				 if (ipv4Config != null && ipv4Config.DHCPConfig != null)
				 {
						return (ipv4Config.DHCPConfig.DHCPServerIPAddress);
				 }
				 return (null);

			}
		}

		public virtual string Ipv4Address
		{
			get
			{
				 IPConfig1 ipv4Config = GetIpv4IPConfig();
				 if (ipv4Config != null)
				 {
						return (ipv4Config.IPAddress);
				 }
				 return (null);

			}
			set
			{
				 IPConfig1 ipv4Config = GetSettableIpv4IPConfig();
				 ipv4Config.IPAddress = value;
			}
		}

		public virtual string Ipv4IPConfigMethod
		{
			get
			{
				 IPConfig1 ipv4Config = GetIpv4IPConfig();
				 if (ipv4Config != null)
				 {
						return (ipv4Config.IPConfigMethod);
				 }
				 return (null);

			}
			set
			{
				 IPConfig1 ipv4Config = GetSettableIpv4IPConfig();
				 ipv4Config.IPConfigMethod = (value);
			}
		}
		public virtual string Ipv4SubnetMask
		{
			get
			{
				 IPConfig1 ipv4Config = GetIpv4IPConfig();
				 if (ipv4Config != null)
				 {
						return (ipv4Config.SubnetMask);
				 }
				 return (null);

			}
			set
			{
				 IPConfig1 ipv4Config = GetSettableIpv4IPConfig();
				 ipv4Config.SubnetMask = value;
			}
		}


		public virtual string Ipv4WINSServer
		{
			get
			{
				 IPConfig1 ipv4Config = GetIpv4IPConfig();
				 if (ipv4Config != null && ipv4Config.WINSServerName != null)
				 {
						return (ipv4Config.WINSServerName);
				 }

				 return (null);

			}
			set
			{
				 // The value is stored as WINSServerName, the field the getter above returns.
				 IPConfig1 ipv4Config = GetSettableIpv4IPConfig();
				 if (ipv4Config != null)
				 {
						ipv4Config.WINSServerName = value;
				 }

			}
		}

		public virtual ConfigMethod[] Ipv4WINSServerConfigMethods
		{

			get
			{
				 IPConfig1 ipv4Config = GetIpv4IPConfig();
				 if (ipv4Config != null && ipv4Config.WINSServerConfig != null)
				 {
						return (ipv4Config.WINSServerConfig.ConfigMethod);
				 }
				 return (null);
			}
		}


		public virtual string Ipv4WINSServerConfigurationServer
		{
			get
			{
				 IPConfig1 ipv4Config = GetIpv4IPConfig();
				 if (ipv4Config != null && ipv4Config.WINSServerConfig != null)
				 {
						return (ipv4Config.WINSServerConfig.ConfigurationServer);
				 }
				 return (null);

			}
		}

		public virtual bool Ipv4Enabled
		{
			get
			{
				 // Reads the network adaptor's IPVersionEnabled array; the setter updates the
				 // base-class list that HandleEnabledIpVersions later writes there.
				 return (IsIpVersionSupported(IPVersionSupport.ipv4));

			}
			set
			{
				 if (value)
				 {
						AddEnabledIpVersion(IPVersionSupport.ipv4);
				 }
				 else
				 {
						RemoveEnabledIpVersion(IPVersionSupport.ipv4);
				 }

			}
		}

		#endregion

		#region IPV6 Info

		public virtual int Ipv6NumIpAddresses
		{
			get
			{
				 // Counts the IPv6 IPConfig entries, 0 when the IPv6 entry or its array is
				 // missing; e.g. two stored addresses give 2, while the IPv4 helpers look only at
				 // the first entry.
				 IPVersionConfig1 ipv6Config = GetIPVersionConfig(IPVersionSupport.ipv6);
				 if (ipv6Config != null && ipv6Config.IPConfig != null)
				 {
						return ipv6Config.IPConfig.Length;
				 }
				 return 0;
			}
		}


		public virtual bool Ipv6NetworkStatusSupported
		{
			get
			{
				 IPVersionConfig1 ipv6Config = GetIPVersionConfig(IPVersionSupport.ipv6);
				 return (ipv6Config != null && ipv6Config.NetworkStatusSpecified);
			}
		}

		public virtual NetworkStatus Ipv6NetworkStatus
		{
			 get
			 {
					IPVersionConfig1 ipv6Config = GetIPVersionConfig(IPVersionSupport.ipv6);
					if (ipv6Config != null)
					{
					   return (ipv6Config.NetworkStatus);
					}
					throw new NotSupportedException("Ipv6NetworkStatus not supported by this device.");

			 }
		}

		public virtual string Ipv6PreferredHostName
		{
			 get
			 {
					IPVersionConfig1 ipv6Config = GetIPVersionConfig(IPVersionSupport.ipv6);
					if (ipv6Config != null)
					{
					   return (ipv6Config.PreferredHostname);
					}
					return (null);


			 }
		}

		public virtual string Ipv6PreferredIpAddress
		{
			get
			{
					IPVersionConfig1 ipv6Config = GetIPVersionConfig(IPVersionSupport.ipv6);
					if (ipv6Config != null)
					{
					   return (ipv6Config.PreferredIPAddress);
					}
					return (null);
			}
		}

		// The domain name is found in the ipconfig if it is not
		// there then there is a domain name config
		public virtual string Ipv6DomainName
		{
			get
			{
				 // Scans every IPv6 IPConfig entry in order and returns the first non-null
				 // DomainName; e.g. entries with null, "a" and "b" give "a".
				 IPVersionConfig1 ipv6Config = GetIPVersionConfig(IPVersionSupport.ipv6);
				 if (ipv6Config != null && ipv6Config.IPConfig != null)
				 {
						foreach (IPConfig1 ipConfig in ipv6Config.IPConfig)
						{
							 if (ipConfig.DomainName != null)
							 {
									return (ipConfig.DomainName);
							 }
						}
				 }

				 return (null);

			}

			set
			{
				// Writes to the first IPv6 IPConfig only, creating it if needed. Because the
				// getter scans from the first entry, a non-null value written here is what it
				// returns next.
				IPConfig1 ipConfig = GetSettableIPConfig(IPVersionSupport.ipv6, false);
				ipConfig.DomainName = value;
			}
		}

		public virtual bool DomainNameSupported 
		{
			get { 
				// Scans all IPv4 IPConfig entries for any DomainName, whereas Ipv4DomainName reads
				// only the first entry, so this can be true while Ipv4DomainName returns null.
				IPVersionConfig1 ipConfig = GetIPVersionConfig (IPVersionSupport.ipv4);
				if (ipConfig != null && ipConfig.IPConfig != null) 
				{
					foreach (IPConfig1 ipcfg in ipConfig.IPConfig) 
					{
						if (ipcfg.DomainName != null) 
						{
							return true;
						}
					}
				}
				return false;
			}
		}

		public virtual bool Ipv6DomainNameSupported
		{
			 get
			 {
					// True exactly when Ipv6DomainName would return a non-null value.
					IPVersionConfig1 ipv6Config = GetIPVersionConfig(IPVersionSupport.ipv6);
					if (ipv6Config != null && ipv6Config.IPConfig != null)
					{
						 foreach (IPConfig1 ipConfig in ipv6Config.IPConfig)
						 {
								if (ipConfig.DomainName != null)
								{
									 return true;
								}
						 }
					}
					return false;
			 }
		}

		public virtual ConfigMethod Ipv6DomainNameConfigBy
		{
			get
			{
					IPVersionConfig1 ipv6Config = GetIPVersionConfig(IPVersionSupport.ipv6);
					if (ipv6Config != null && ipv6Config.IPConfig != null)
					{
						 foreach (IPConfig1 ipConfig in ipv6Config.IPConfig)
						 {
								if (ipConfig.DomainName != null && ipConfig.DomainNameConfig != null)
								{
									 // Reads the first entry with a domain name and its
									 // DomainNameConfig. An empty method array throws here
									 // instead of raising NotSupportedException.
									 return ipConfig.DomainNameConfig.ConfigMethod[0];
								}
						 }
					}
					throw new NotSupportedException("Ipv6DomainNameConfigBy not supported by this device.");
			}
			set
			{
					// Writes slot 0 of the first IPv6 entry's ConfigMethod array, creating a
					// DomainNameConfig with a one-element array if there is none. The getter reads
					// this back only when that first entry also carries a DomainName; otherwise it
					// may report another entry's method or throw.
					IPConfig1 ipConfig = GetSettableIPConfig(IPVersionSupport.ipv6, false);
					if (ipConfig.DomainNameConfig == null)
					{
						 ipConfig.DomainNameConfig = new DomainNameConfig();
						 ipConfig.DomainNameConfig.ConfigMethod = new ConfigMethod[1];
					}

					ipConfig.DomainNameConfig.ConfigMethod[0] = value;
			}
		}

		public virtual bool Ipv6Enabled
		{
			get
			{
				 return (IsIpVersionSupported(IPVersionSupport.ipv6));
			}
			set
			{
				 if (value)
				 {
						AddEnabledIpVersion(IPVersionSupport.ipv6);
				 }
				 else
				 {
						RemoveEnabledIpVersion(IPVersionSupport.ipv6);
				 }

			}
		}

		#endregion

		/**********************************************************/
		private IOAdaptorConfig1 GetUsbIOConfigAdaptor()
		{

			 // Returns the first adaptor whose port type is exactly "usb", or null when none
			 // matches.
			 foreach (IOAdaptorConfig1 ioa in _ioTreeObj.IOAdaptorConfig)
			 {
					string dplug = ioa.DeviceConnectivityPortType;
					if (dplug != null)
					{
						 if (dplug.Equals("usb"))
						 {
								return ioa;
						 }

					}

			 }

			 return null;

		}
		/**********************************************************/
		private IOAdaptorConfig1 GetNetworkIOConfigAdaptor()
		{
			 // The read-side lookup: the first adaptor whose DeviceConnectivityPortType equals
			 // "ethernet" (case-sensitive). Untyped adaptors are skipped and, unlike in
			 // GetSettableIoAdaptor, never relabelled, so such an adaptor is invisible to getters
			 // until a setter has run.
			 if (_ioTreeObj.IOAdaptorConfig == null)
			 {
					return null;
			 }
			 foreach (IOAdaptorConfig1 ioa in _ioTreeObj.IOAdaptorConfig)
			 {
					string dplug = ioa.DeviceConnectivityPortType;
					if (dplug != null)
					{
						 if (dplug.Equals("ethernet"))
						 {
								return ioa;
						 }

					}

			 }
			 return null;
		}


		/**********************************************************/
		private ApplicationSupport[] GetApplicationSupport()
		{
			 // Returns the tree's ApplicationsEnabled array itself, or null when there is no
			 // ethernet adaptor.
			 IOAdaptorConfig1 ioa = GetNetworkIOConfigAdaptor();
			 if (ioa != null)
			 {
					return ioa.ApplicationsEnabled;
			 }
			 return null;
		}

		/**********************************************************/
		private bool IsApplicationSupported(ApplicationSupport app)
		{
			 // False when there is no ethernet adaptor or no enabled list; otherwise the
			 // membership test is left to the base-class GetSupportedEnabledApplication.
			 ApplicationSupport[] apps = GetApplicationSupport();
			 if (apps != null)
			 {
					if(GetSupportedEnabledApplication(app, apps)) return true;
			 }
			 return false;
		}

		/**********************************************************/
		private ApplicationConfig1 GetApplicationConfig(ApplicationSupport app)
		{
			 // for the network anyway

				IOAdaptorConfig1 ioa = GetNetworkIOConfigAdaptor();
			 // Returns the first ApplicationConfig whose ApplicationSupport matches, so a later
			 // duplicate entry for the same application is never reached.
			 if (ioa != null)
			 {
					ApplicationConfig1[] config = ioa.ApplicationConfig;
					if (config != null)
					{
						 foreach (ApplicationConfig1 ac in config)
						 {
								if (ac.ApplicationSupport == app)
								{
									 return ac;
								}
						 }
					}
			 }
			 return null;

		}
		/**********************************************************/
		/*
			 * This method retrieves all the counters from
			 * the network io config adaptor.
			 */
		private NetworkStatistics GetNetworkStatistics()
		{
			 // Null when there is no ethernet adaptor; every statistics property depends on this
			 // result.
			 IOAdaptorConfig1 ioa = GetNetworkIOConfigAdaptor();
			 if (ioa != null)
			 {
					return ioa.NetworkStatistics;
			 }

			 return null;

		}
		/**********************************************************/
		private NetworkAdaptorConfig1 GetNetworkAdaptorConfig()
		{
			IOAdaptorConfig1 ioa = GetNetworkIOConfigAdaptor();
			 if (ioa != null)
			 {
					return ioa.NetworkAdaptorConfig;

			 }
			 return null;
		}
		/**********************************************************/
		private bool IsIpVersionSupported(IPVersionSupport ipVersion)
		{
			 // Unlike IsApplicationSupported, a null IPVersionEnabled array is not caught here but
			 // passed on to the base-class test.
			 NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig();
			 if (na != null)
			 {
					if(GetSupportedEnabledIpVersion(ipVersion, na.IPVersionEnabled)) return true;
			 }
			 return false;
		}
		/**********************************************************/
		private IPVersionConfig1 GetIPVersionConfig(IPVersionSupport ipVersion)
		{
				// First entry whose IPVersionSupport matches wins; null when the adaptor, its
				// config or the array is missing.
				NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig();
			 if (na != null)
			 {
					IPVersionConfig1[] ipVersionConfig = na.IPVersionConfig;
					if (ipVersionConfig != null)
					{
						 foreach (IPVersionConfig1 ipv in ipVersionConfig)
						 {
								if (ipv.IPVersionSupport == ipVersion)
								{
									 return ipv;
								}
						 }
					}
			 }
			 return null;
		}
		/**********************************************************/
		/*
		 * This method will retrieve the ip version supported
		 * base on the architecture of the device.
		 */
		private IPVersionConfig1[] GetIPVersionConfigList()
		{
			 NetworkAdaptorConfig1 na = GetNetworkAdaptorConfig();
			 if (na != null)
			 {
					return na.IPVersionConfig;
			 }
			 return null;
		}
		/**********************************************************/
		/*
		 * This method is used to get the ipv4 config and get
		 * any additional information regarding the ipv4.
		 */
		private IPConfig1 GetIpv4IPConfig()
		{
			 // Only the first IPConfig slot is used; a null first slot yields null, as does a
			 // missing IPv4 entry.
			 IPVersionConfig1 ipv4Config = GetIPVersionConfig(IPVersionSupport.ipv4);
			 if (ipv4Config != null)
			 {
					if (ipv4Config.IPConfig != null)
					{
						 if (ipv4Config.IPConfig[0] != null)
						 {
								return ipv4Config.IPConfig[0];
						 }
					}
			 }
			 return null;
		}
		/**********************************************************/
		public IPConfig1[] GetIpv6IPConfigList()
		{
			 // Public, and returns the stored array itself, so callers can reach every IPv6
			 // address entry, not just the first.
			 IPVersionConfig1 ipv6Config = GetIPVersionConfig(IPVersionSupport.ipv6);
			 if (ipv6Config != null)
			 {
					return ipv6Config.IPConfig;
			 }
			 return null;
		}
		/**********************************************************/
		private IPConfig1[] GetIPConfigList(IPVersionSupport ipVersion)
		{
			 IPVersionConfig1 ipConfig = GetIPVersionConfig(ipVersion);
			 if (ipConfig != null)
			 {
					return ipConfig.IPConfig;
			 }
			 return null;
		}

		/**********************************************************/
		private SNMPConfig GetSettableSnmpConfig()
		{
			// Builds the ethernet adaptor, the SNMP ApplicationConfig and an empty SNMPConfig on
			// demand, and keeps any SNMPConfig already present.
			ApplicationConfig1 appConfig = GetSettableApplicationConfig(ApplicationSupport.SNMP);
			if (appConfig.SNMPConfig == null)
			{
				appConfig.SNMPConfig = new SNMPConfig();
			}

			return appConfig.SNMPConfig;

		}

		/**********************************************************/
		private DisconnectionTimeout GetSettableDisconnectionTimeout()
		{
			 IOAdaptorConfig1 ioa = GetSettableIoAdaptor();
			 if (ioa.DisconnectionTimeout == null)
			 {
					ioa.DisconnectionTimeout = new DisconnectionTimeout();
			 }
			 return ioa.DisconnectionTimeout;

		}

		/***********************************************/
		private NetworkAdaptorConfig1 GetSettableNetworkAdaptorConfig()
		{
			 // Creates an empty NetworkAdaptorConfig on the settable ethernet adaptor when
			 // missing; an existing one is returned unchanged, so all its other fields survive.
			 IOAdaptorConfig1 ioa = GetSettableIoAdaptor();
			 if (ioa.NetworkAdaptorConfig == null)
			 {
					ioa.NetworkAdaptorConfig = new NetworkAdaptorConfig1();
			 }
			 return ioa.NetworkAdaptorConfig;
		}
		/**********************************************************/
		private IPConfig1 GetSettableIpv4IPConfig()
		{
			 // IPv4 setters reuse the first IPConfig entry (makeNew false), the same entry
			 // GetIpv4IPConfig reads when that slot is non-null.
			 return GetSettableIPConfig(IPVersionSupport.ipv4, false);
		}

		/**********************************************************/
		private WINSServerConfig GetSettableWINSServerConfig()
		{
			 // Each call assigns a fresh WINSServerConfig, discarding any ConfigMethod or
			 // ConfigurationServer the previous one held.
			 IPConfig1 ipv4Config = GetSettableIpv4IPConfig();
			 if (ipv4Config != null)
			 {
					ipv4Config.WINSServerConfig = new WINSServerConfig();
					return ipv4Config.WINSServerConfig;
			 }

			 return null;
		}

		/*****************************************/
		protected IOAdaptorConfig1 GetSettableIoAdaptor()
		{
			// With no adaptor array at all, creates a one-element array holding a new adaptor
			// typed "ethernet", which GetNetworkIOConfigAdaptor then finds.
			if (_ioTreeObj.IOAdaptorConfig == null)
			{
				_ioTreeObj.IOAdaptorConfig = new IOAdaptorConfig1[1];
				_ioTreeObj.IOAdaptorConfig[0] = new IOAdaptorConfig1();
				_ioTreeObj.IOAdaptorConfig[0].DeviceConnectivityPortType = "ethernet";
				return _ioTreeObj.IOAdaptorConfig[0];
			}

			// Stops at the first adaptor that is untyped or ethernet. An untyped one is
			// permanently relabelled "ethernet" and claimed even if a later adaptor was already
			// ethernet; e.g. types {"usb", null, "ethernet"} return the second entry. The result
			// is always the adaptor the read-side lookup finds next.
			foreach (IOAdaptorConfig1 ioa in _ioTreeObj.IOAdaptorConfig)
			{
				if (ioa.DeviceConnectivityPortType == null)
				{
					// this is an embedded printer thing
					ioa.DeviceConnectivityPortType = "ethernet";
				}
				if (ioa.DeviceConnectivityPortType.Equals("ethernet"))
				{
					return ioa;
				}
			}

			// has to be another ethernet port

			IOAdaptorConfig1[] oldIoa = new IOAdaptorConfig1[_ioTreeObj.IOAdaptorConfig.Length];
			// The old entries are copied into a same-size temporary, the field is replaced by an
			// array one slot longer, and the entries are copied back, leaving the last slot empty;
			// e.g. two adaptors become three with slots 0 and 1 unchanged.
			System.Array.Copy(_ioTreeObj.IOAdaptorConfig, oldIoa, _ioTreeObj.IOAdaptorConfig.Length);
			_ioTreeObj.IOAdaptorConfig = new IOAdaptorConfig1[_ioTreeObj.IOAdaptorConfig.Length + 1];
			System.Array.Copy(oldIoa, _ioTreeObj.IOAdaptorConfig, oldIoa.Length);


			// we can assume here that the required ethernet port does not exist
			// so we need to div one up!
			_ioTreeObj.IOAdaptorConfig[_ioTreeObj.IOAdaptorConfig.Length - 1] = new IOAdaptorConfig1();
			_ioTreeObj.IOAdaptorConfig[_ioTreeObj.IOAdaptorConfig.Length - 1].DeviceConnectivityPortType = "ethernet";

			// The appended adaptor is labelled "ethernet", so GetNetworkIOConfigAdaptor finds it.
			return _ioTreeObj.IOAdaptorConfig[_ioTreeObj.IOAdaptorConfig.Length - 1];

		}

		/**********************************************************/
		private ApplicationConfig1 GetSettableApplicationConfig(ApplicationSupport appSupport)
		{

			// Find-or-append keyed by ApplicationSupport on the settable ethernet adaptor: it
			// creates a one-element array when none exists, returns the first matching entry, or
			// appends a new entry tagged with appSupport, using the same copy-and-grow steps as
			// the adaptor array.
			IOAdaptorConfig1 ioa = GetSettableIoAdaptor();

			if (ioa.ApplicationConfig == null)
			{
				ioa.ApplicationConfig = new ApplicationConfig1[1];
				ioa.ApplicationConfig[0] = new ApplicationConfig1();
				ioa.ApplicationConfig[0].ApplicationSupport = appSupport;
				return ioa.ApplicationConfig[0];
			}

			foreach (ApplicationConfig1 app in ioa.ApplicationConfig)
			{
				if (app.ApplicationSupport == appSupport)
				{
					return app;
				}
			}

			// doesnt exist so we must div one up

			ApplicationConfig1[] oldApps = new ApplicationConfig1[ioa.ApplicationConfig.Length];
			System.Array.Copy(ioa.ApplicationConfig, oldApps, ioa.ApplicationConfig.Length);
			ioa.ApplicationConfig = new ApplicationConfig1[ioa.ApplicationConfig.Length + 1];
			System.Array.Copy(oldApps, ioa.ApplicationConfig, oldApps.Length);

			// set the last one to the file spec
			ioa.ApplicationConfig[ioa.ApplicationConfig.Length - 1] = new ApplicationConfig1();
			ioa.ApplicationConfig[ioa.ApplicationConfig.Length - 1].ApplicationSupport = appSupport;
			return ioa.ApplicationConfig[ioa.ApplicationConfig.Length - 1];

		}

		/**********************************************************/
		private IPVersionConfig1 GetSettableIPVersionConfig(IPVersionSupport ipVersionSupport)
		{
			 // Same find-or-append scheme keyed by IPVersionSupport; a newly created entry has
			 // only IPVersionSupport set and everything else empty.
			 NetworkAdaptorConfig1 na = GetSettableNetworkAdaptorConfig();
			 if (na.IPVersionConfig == null)
			 {
					na.IPVersionConfig = new IPVersionConfig1[1];
					na.IPVersionConfig[0] = new IPVersionConfig1();
					na.IPVersionConfig[0].IPVersionSupport = ipVersionSupport;
					return na.IPVersionConfig[0];
			 }

			 foreach (IPVersionConfig1 ipvc in na.IPVersionConfig)
			 {
					if (ipvc.IPVersionSupport == ipVersionSupport)
					{
						 return ipvc;
					}
			 }

			 IPVersionConfig1[] oldIpvc = new IPVersionConfig1[na.IPVersionConfig.Length];
			 System.Array.Copy(na.IPVersionConfig, oldIpvc, na.IPVersionConfig.Length);
			 na.IPVersionConfig = new IPVersionConfig1[na.IPVersionConfig.Length + 1];
			 System.Array.Copy(oldIpvc, na.IPVersionConfig, oldIpvc.Length);
			 // set the last one to the file spec
			 na.IPVersionConfig[na.IPVersionConfig.Length - 1] = new IPVersionConfig1();
			 na.IPVersionConfig[na.IPVersionConfig.Length - 1].IPVersionSupport = ipVersionSupport;
			 return na.IPVersionConfig[na.IPVersionConfig.Length - 1];

		}

		/**********************************************************/
		private IPConfig1 GetSettableIPConfig(IPVersionSupport ipVersionSupport, bool makeNew)
		{
			 // When no IPConfig array exists, a one-element one is created in either mode.
			 // Otherwise makeNew true always appends and returns a fresh entry, while false reuses
			 // the first. Every call in this class passes false.
			 IPVersionConfig1 ipvc = GetSettableIPVersionConfig(ipVersionSupport);

			 if (ipvc.IPConfig == null)
			 {
					ipvc.IPConfig = new IPConfig1[1];
					ipvc.IPConfig[0] = new IPConfig1();
					return ipvc.IPConfig[0];
			 }

			 if (makeNew)
			 {
					IPConfig1[] oldIpc = new IPConfig1[ipvc.IPConfig.Length];
					System.Array.Copy(ipvc.IPConfig, oldIpc, ipvc.IPConfig.Length);
					ipvc.IPConfig = new IPConfig1[ipvc.IPConfig.Length + 1];
					System.Array.Copy(oldIpc, ipvc.IPConfig, oldIpc.Length);
					// set the last one to the file spec
					ipvc.IPConfig[ipvc.IPConfig.Length - 1] = new IPConfig1();
					return ipvc.IPConfig[ipvc.IPConfig.Length - 1];
			 }
			 else
			 {
					// The loop leaves on its first element, so the append below runs only when the
					// array exists with zero entries; e.g. an empty array becomes length 1 holding
					// a new IPConfig.
					foreach (IPConfig1 ipc in ipvc.IPConfig)
					{
						 // just return the first one.

							return ipc;
					}
					IPConfig1[] oldIpc = new IPConfig1[ipvc.IPConfig.Length];
					System.Array.Copy(ipvc.IPConfig, oldIpc, ipvc.IPConfig.Length);
					ipvc.IPConfig = new IPConfig1[ipvc.IPConfig.Length + 1];
					System.Array.Copy(oldIpc, ipvc.IPConfig, oldIpc.Length);
					// set the last one to the file spec
					ipvc.IPConfig[ipvc.IPConfig.Length - 1] = new IPConfig1();

					return ipvc.IPConfig[ipvc.IPConfig.Length - 1];
			 }



		}

	 }
}
