/*
 * Maps a fixed set of network settings onto the IOConfigDyn2 tree held in _ioTreeObj. It covers
 * the ethernet adaptor, its network adaptor, the IPv4 and IPv6 version blocks, their IP address
 * entries, and per-application entries such as SNMP and Bonjour. Getters walk the tree through the
 * Get helpers, which return null at the first missing node; each getter then returns a default
 * (false, null or 0) or throws NotSupportedException. Setters go through the GetSettable helpers,
 * which create every missing node on the way down and grow an array by one slot when no matching
 * entry exists. A setter therefore changes the shared tree in place, and later getters on the same
 * instance see the change.
 */
using System;
using Com.HP.HPXML.DD.LEDMObjects.IOConfig;
using Com.HP.HPXML.DD.LEDMObjects.DeviceCondition;

namespace Com.HP.HPXML.DD.LEDMObjects {
    
    
    ///<summary>Handles differences in XDM schema versions for this object.</summary>
    public class IoConfigDynHelper2: IoConfigDynHelper1 {
            
        /// <summary>
        /// The same object the constructor hands to the base class, kept here with its IOConfigDyn2
        /// type so the helpers below can reach its IOAdaptorConfig2 array. The Get helpers only
        /// read it. The GetSettable helpers replace its arrays and add nodes to it.
        /// </summary>
        private IOConfigDyn2 _ioTreeObj;

        /// <summary>
        /// Callers must pass a non-null tree, because every helper below dereferences _ioTreeObj
        /// without a check.
        /// </summary>
        public IoConfigDynHelper2(IOConfigDyn2 ioTreeObj) : base(ioTreeObj) {
            _ioTreeObj = ioTreeObj;
        }

        #region overrides

        /// <summary>
        /// The body is empty, so calling it changes nothing here; the setters in this class already
        /// write straight into _ioTreeObj.
        /// </summary>
        public override void PrepareXmlData()
        {

        }

        /// <summary>
        /// Reads and writes the SNMP flag on the ethernet adaptor itself, not on the SNMP
        /// application entry that the other Snmp properties use.
        /// </summary>
        public override bool SnmpEnabled
        {
            get
            {
                IOAdaptorConfig2 _ioAdaptor = GetNetworkIOConfigAdaptor2();
                // False covers three cases: there is no ethernet adaptor, the flag is not marked
                // Specified, or the flag is disabled. Callers cannot tell these cases apart.
                if (_ioAdaptor != null && _ioAdaptor.SNMPSpecified && _ioAdaptor.SNMP == EnableDisable.enabled)
                    return true;
                else
                    return false;//was not enabled, or could not get the status for some other (unknown) reason.
            }
            set
            {
                // GetSettableIoAdaptor2 never returns null. It creates the adaptor array or an
                // ethernet entry when needed, so setting false on an empty tree still builds an
                // adaptor.
                IOAdaptorConfig2 _ioAdaptor = GetSettableIoAdaptor2();
                if (value)
                    _ioAdaptor.SNMP = EnableDisable.enabled;
                else
                    _ioAdaptor.SNMP = EnableDisable.disabled;

                // Marking the value Specified is what lets the getter see it. Writing SNMP alone
                // would still read back as false.
                _ioAdaptor.SNMPSpecified = true;
            }
        }

        /// <summary>
        /// Unlike the flag getters, this throws NotSupportedException when the SNMP application
        /// entry or its Version is missing, instead of returning a default.
        /// </summary>
        public override string SnmpVersion
        {
            get
            {
                // The lookup goes through the read-only path, so reading never adds nodes to the
                // tree.
                ApplicationConfig2 _appConfig = GetApplicationConfig(ApplicationSupport.SNMP);
                if (_appConfig != null && _appConfig.Version != null)
                    return _appConfig.Version.Revision;
                else
                    throw new NotSupportedException("SnmpVersion not supported by this device.");
            }
        }

        /// <summary>
        /// The getter and setter take different paths. The getter reads SNMPConfig from an existing
        /// SNMP entry. The setter goes through GetSettableSnmpConfig, which creates the entry and
        /// its SNMPConfig when they are absent.
        /// </summary>
        public override AccessOption SnmpAccessOption
        {
            get
            {
                ApplicationConfig2 _appConfig = GetApplicationConfig(ApplicationSupport.SNMP);
                if (_appConfig != null)
                    return _appConfig.SNMPConfig.AccessOption;
                else
                    throw new NotSupportedException("SnmpAccessOption not supported by this device.");
            }
            set
            {
                SNMPConfig _snmpConfig = GetSettableSnmpConfig();
                if (_snmpConfig != null)
                {
                    // The value and AccessOptionSpecified are set together, so the option is
                    // treated as present in the tree.
                    _snmpConfig.AccessOption = value;
                    _snmpConfig.AccessOptionSpecified = true;
                }
            }
        }

        /// <summary>
        /// The getter throws when there is no SNMP application entry. The setter instead creates
        /// the entry, then stores the value and its Specified flag.
        /// </summary>
        public override CommunityNameConfig SnmpGetCommunityNameConfig
        {
            get
            {
                ApplicationConfig2 _appConfig = GetApplicationConfig(ApplicationSupport.SNMP);
                if (_appConfig != null)
                    return _appConfig.SNMPConfig.GetCommunityNameConfig;
                else
                    throw new NotSupportedException("SnmpGetCommunityNameConfig not supported by this device.");
            }
            set
            {
                SNMPConfig _snmpConfig = GetSettableSnmpConfig();
                _snmpConfig.GetCommunityNameConfig = value;
                _snmpConfig.GetCommunityNameConfigSpecified = true;
            }
        }

        /// <summary>
        /// This property is read-only here. Of the two community name configs, only the Get variant
        /// has a setter in this class.
        /// </summary>
        public override CommunityNameConfig SnmpSetCommunityNameConfig
        {
            get
            {
                ApplicationConfig2 _appConfig = GetApplicationConfig(ApplicationSupport.SNMP);
                if (_appConfig != null)
                    return _appConfig.SNMPConfig.SetCommunityNameConfig;
                else
                    throw new NotSupportedException("SnmpSetCommunityNameConfig not supported by this device.");
            }
        }

        /// <summary>
        /// Returns null rather than throwing when there is no SNMP application entry, so null means
        /// either no entry or no name stored.
        /// </summary>
        public override string SnmpGetCommunityName
        {
            get
            {
                ApplicationConfig2 _appConfig = GetApplicationConfig(ApplicationSupport.SNMP);
                if (_appConfig != null)
                    return _appConfig.SNMPConfig.GetCommunityName;
                else
                    return null;
            }
            set
            {
                // Writes through GetSettableSnmpConfig, which may append a new SNMP entry to
                // ApplicationConfig. The plain name strings have no Specified flag to set.
                SNMPConfig _snmpConfig = GetSettableSnmpConfig();
                if (_snmpConfig != null)
                    _snmpConfig.GetCommunityName = value;
            }
        }
        /// <summary>
        /// Mirrors SnmpGetCommunityName for the set community string, with the same null result on
        /// read and the same creation path on write.
        /// </summary>
        public override string SnmpSetCommunityName
        {
            get
            {
                ApplicationConfig2 _appConfig = GetApplicationConfig(ApplicationSupport.SNMP);
                if (_appConfig != null)
                    return _appConfig.SNMPConfig.SetCommunityName;
                else
                    return null;
            }
            set
            {
                SNMPConfig _snmpConfig = GetSettableSnmpConfig();
                if (_snmpConfig != null)
                    _snmpConfig.SetCommunityName = value;
            }
        }

        /// <summary>
        /// ApplicationServiceName is an array, but this property uses only slot 0, both when
        /// reading and when writing.
        /// </summary>
        public override string BonjourServiceName
        {
            get
            {
                ApplicationConfig2 _appConfig = GetApplicationConfig(ApplicationSupport.Bonjour);
                if (_appConfig != null)
                    return _appConfig.ApplicationServiceName[0];
                else
                    return null;
            }
            set
            {
                // Creates the Bonjour application entry when it is missing, appending it after any
                // existing entries such as SNMP.
                ApplicationConfig2 _appConfig = GetSettableApplicationConfig(ApplicationSupport.Bonjour);
                // Replaces the whole array with a one-element array, so any further service names
                // already stored are dropped on every set.
                _appConfig.ApplicationServiceName = new string[1];
                _appConfig.ApplicationServiceName[0] = value;
            }
        }

        /// <summary>
        /// Read-only: there is no setter for the Bonjour domain name. Null means there is no
        /// Bonjour application entry.
        /// </summary>
        public override string BonjourDomainName
        {
            get
            {
                ApplicationConfig2 _appConfig = GetApplicationConfig(ApplicationSupport.Bonjour);
                if (_appConfig != null)
                    return _appConfig.DomainName;
                else
                    return null;
            }
        }
        /// <summary>
        /// This is the adaptor-level Bonjour flag, separate from the Bonjour application entry used
        /// by BonjourServiceName. It is stored and read the same way as SnmpEnabled.
        /// </summary>
        public override bool BonjourEnabled
        {
            get
            {
                IOAdaptorConfig2 _ioAdaptor = GetNetworkIOConfigAdaptor2();
                if (_ioAdaptor != null && _ioAdaptor.BonjourSpecified && _ioAdaptor.Bonjour == EnableDisable.enabled)
                    return true;
                else
                    return false;//was not enabled, or could not get the status for some other (unknown) reason.
            }
            set
            {
                IOAdaptorConfig2 _ioAdaptor = GetSettableIoAdaptor2();
                if (value)
                    _ioAdaptor.Bonjour = EnableDisable.enabled;
                else
                    _ioAdaptor.Bonjour = EnableDisable.disabled;

                _ioAdaptor.BonjourSpecified = true;
            }
        }

        /// <summary>
        /// Not an override. It exposes the version blocks of the ethernet adaptor, or null when the
        /// adaptor or its NetworkAdaptorConfig is missing. The returned array is the one in the
        /// tree, so changes to its elements change the tree.
        /// </summary>
        public IPVersionConfig2[] IpVersionSupport2
        {
            get
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetNetworkAdaptorConfig2();
                if (_networkAdaptor != null)
                    return _networkAdaptor.IPVersionConfig;
                else
                    return null;
            }
        }

        /// <summary>
        /// This is one of many ways to enable IPv4 addressing.
        /// </summary>
        public override bool Ipv4AutoIpEnabled
        {
            // Same rule as the other flags: true only when the adaptor exists, AutoIPSpecified is
            // set and AutoIP is enabled.
            get
            {
                IOAdaptorConfig2 _ioAdaptor = GetNetworkIOConfigAdaptor2();
                if (_ioAdaptor != null && _ioAdaptor.AutoIPSpecified && _ioAdaptor.AutoIP == EnableDisable.enabled)
                    return true;
                else
                    return false;//was not enabled, or could not get the status for some other (unknown) reason.
            }
            set
            {
                IOAdaptorConfig2 _ioAdaptor = GetSettableIoAdaptor2();
                if (value)
                    _ioAdaptor.AutoIP = EnableDisable.enabled;
                else
                    _ioAdaptor.AutoIP = EnableDisable.disabled;

                _ioAdaptor.AutoIPSpecified = true;
            }
        }

        public override bool Ipv4BootpEnabled
        {
            get
            {
                IOAdaptorConfig2 _ioAdaptor = GetNetworkIOConfigAdaptor2();
                // Written differently from the other flag getters but gives the same result: true
                // only when BOOTP is marked Specified and enabled.
                if (_ioAdaptor != null && _ioAdaptor.BOOTPSpecified)
                    return _ioAdaptor.BOOTP == EnableDisable.enabled;
                else
                    return false;//was not enabled, or could not get the status for some other (unknown) reason.
            }
            set
            {
                IOAdaptorConfig2 _ioAdaptor = GetSettableIoAdaptor2();
                if (value)
                    _ioAdaptor.BOOTP = EnableDisable.enabled;
                else
                    _ioAdaptor.BOOTP = EnableDisable.disabled;

                _ioAdaptor.BOOTPSpecified = true;
            }
        }

        /// <summary>
        /// Same stored-flag pattern as SnmpEnabled, applied to the DHCPv4 member of the ethernet
        /// adaptor.
        /// </summary>
        public override bool Dhcpv4Enabled
        {
            get
            {
                IOAdaptorConfig2 _ioAdaptor = GetNetworkIOConfigAdaptor2();
                if (_ioAdaptor != null && _ioAdaptor.DHCPv4Specified && _ioAdaptor.DHCPv4 == EnableDisable.enabled)
                    return true;
                else
                    return false;//was not enabled, or could not get the status for some other (unknown) reason.
            }
            set
            {
                IOAdaptorConfig2 _ioAdaptor = GetSettableIoAdaptor2();
                if (value)
                    _ioAdaptor.DHCPv4 = EnableDisable.enabled;
                else
                    _ioAdaptor.DHCPv4 = EnableDisable.disabled;

                _ioAdaptor.DHCPv4Specified = true;
            }
        }

        /// <summary>
        /// Same stored-flag pattern, applied to LLMNR and LLMNRSpecified.
        /// </summary>
        public override bool LlmnrEnabled
        {
            get
            {
                IOAdaptorConfig2 _ioAdaptor = GetNetworkIOConfigAdaptor2();
                if (_ioAdaptor != null && _ioAdaptor.LLMNRSpecified && _ioAdaptor.LLMNR == EnableDisable.enabled)
                    return true;
                else
                    return false;//was not enabled, or could not get the status for some other (unknown) reason.
            }
            set
            {
                IOAdaptorConfig2 _ioAdaptor = GetSettableIoAdaptor2();
                if (value)
                    _ioAdaptor.LLMNR = EnableDisable.enabled;
                else
                    _ioAdaptor.LLMNR = EnableDisable.disabled;

                _ioAdaptor.LLMNRSpecified = true;
            }
        }

        /// <summary>
        /// Same stored-flag pattern, applied to DHCPv6 and DHCPv6Specified.
        /// </summary>
        public override bool Dhcpv6Enabled
        {
            get
            {
                IOAdaptorConfig2 _ioAdaptor = GetNetworkIOConfigAdaptor2();
                if (_ioAdaptor != null && _ioAdaptor.DHCPv6Specified && _ioAdaptor.DHCPv6 == EnableDisable.enabled)
                    return true;
                else
                    return false;//was not enabled, or could not get the status for some other (unknown) reason.
            }
            set
            {
                IOAdaptorConfig2 _ioAdaptor = GetSettableIoAdaptor2();
                if (value)
                    _ioAdaptor.DHCPv6 = EnableDisable.enabled;
                else
                    _ioAdaptor.DHCPv6 = EnableDisable.disabled;

                _ioAdaptor.DHCPv6Specified = true;
            }
        }

        /// <summary>
        /// Same stored-flag pattern, applied to LPD and LPDSpecified.
        /// </summary>
        public override bool LpdEnabled
        {
            get
            {
                IOAdaptorConfig2 _ioAdaptor = GetNetworkIOConfigAdaptor2();
                if (_ioAdaptor != null && _ioAdaptor.LPDSpecified && _ioAdaptor.LPD == EnableDisable.enabled)
                    return true;
                else
                    return false;//was not enabled, or could not get the status for some other (unknown) reason.
            }
            set
            {
                IOAdaptorConfig2 _ioAdaptor = GetSettableIoAdaptor2();
                if (value)
                    _ioAdaptor.LPD = EnableDisable.enabled;
                else
                    _ioAdaptor.LPD = EnableDisable.disabled;

                _ioAdaptor.LPDSpecified = true;
            }
        }

        public override bool SlpEnabled
        {
            get
            {
                IOAdaptorConfig2 _ioAdaptor = GetNetworkIOConfigAdaptor2();
                // The property is named Slp, but the stored members are SLPSupport and
                // SLPSupportSpecified. The getter and setter must keep using this same pair.
                if (_ioAdaptor != null && _ioAdaptor.SLPSupportSpecified && _ioAdaptor.SLPSupport == EnableDisable.enabled)
                    return true;
                else
                    return false;//was not enabled, or could not get the status for some other (unknown) reason.
            }
            set
            {
                IOAdaptorConfig2 _ioAdaptor = GetSettableIoAdaptor2();
                if (value)
                    _ioAdaptor.SLPSupport = EnableDisable.enabled;
                else
                    _ioAdaptor.SLPSupport = EnableDisable.disabled;

                _ioAdaptor.SLPSupportSpecified = true;
            }
        }

        /// <summary>
        /// Same stored-flag pattern, applied to WSDiscovery and WSDiscoverySpecified.
        /// </summary>
        public override bool WsDiscoveryEnabled
        {
            get
            {
                IOAdaptorConfig2 _ioAdaptor = GetNetworkIOConfigAdaptor2();
                if (_ioAdaptor != null && _ioAdaptor.WSDiscoverySpecified && _ioAdaptor.WSDiscovery == EnableDisable.enabled)
                    return true;
                else
                    return false;//was not enabled, or could not get the status for some other (unknown) reason.
            }
            set
            {
                IOAdaptorConfig2 _ioAdaptor = GetSettableIoAdaptor2();
                if (value)
                    _ioAdaptor.WSDiscovery = EnableDisable.enabled;
                else
                    _ioAdaptor.WSDiscovery = EnableDisable.disabled;

                _ioAdaptor.WSDiscoverySpecified = true;
            }
        }

        /// <summary>
        /// Throws when the adaptor has no NetworkStatistics, rather than returning false. Otherwise
        /// it reports whether BadPacketsReceived is marked Specified.
        /// </summary>
        public override bool BadPacketsReceivedSupported
        {
            get
            {
                NetworkStatistics _networkStats = GetNetworkStatistics2();
                if (_networkStats != null)
                    return _networkStats.BadPacketsReceivedSpecified;
                else
                    throw new NotSupportedException("NetworkStatistics not supported by this device.");
            }
        }

        public override int BadPacketsReceived
        {
            get
            {
                NetworkStatistics _networkStats = GetNetworkStatistics2();
                // Needs both the statistics block and the Specified flag. Callers can check
                // BadPacketsReceivedSupported first to avoid the exception.
                if (_networkStats != null && _networkStats.BadPacketsReceivedSpecified)
                    return _networkStats.BadPacketsReceived;
                else
                    throw new NotSupportedException("BadPacketsReceived not supported by this device.");
            }
        }

        /// <summary>
        /// Same scheme as BadPacketsReceivedSupported, for the framing error counter.
        /// </summary>
        public override bool FramingErrorsReceivedSupported
        {
            get
            {
                NetworkStatistics _networkStats = GetNetworkStatistics2();
                if (_networkStats != null)
                    return _networkStats.FramingErrorsReceivedSpecified;
                else
                    throw new NotSupportedException("NetworkStatistics not supported by this device.");
            }
        }

        public override int FramingErrorsReceived
        {
            get
            {
                NetworkStatistics _networkStats = GetNetworkStatistics2();
                // Throws unless both the statistics block and FramingErrorsReceivedSpecified are
                // present.
                if (_networkStats != null && _networkStats.FramingErrorsReceivedSpecified)
                    return _networkStats.FramingErrorsReceived;
                else
                    throw new NotSupportedException("FramingErrorsReceived not supported by this device.");
            }
        }

        /// <summary>
        /// The total, collision and unsendable counters check only that NetworkStatistics exists,
        /// with no Specified check. A counter that is absent from the data reads as whatever int
        /// the object holds.
        /// </summary>
        public override int TotalPacketsReceived
        {
            get
            {
                NetworkStatistics _networkStats = GetNetworkStatistics2();
                if (_networkStats != null)
                    return _networkStats.TotalPacketsReceived;
                else
                    throw new NotSupportedException("TotalPacketsReceived not supported by this device.");
            }
        }

        public override int TotalPacketsTransmitted
        {
            get
            {
                NetworkStatistics _networkStats = GetNetworkStatistics2();
                if (_networkStats != null)
                    return _networkStats.TotalPacketsTransmitted;
                else
                    throw new NotSupportedException("TotalPacketsTransmitted not supported by this device.");
            }
        }

        public override int TotalUnicastPacketsReceived
        {
            get
            {
                NetworkStatistics _networkStats = GetNetworkStatistics2();
                if (_networkStats != null)
                    return _networkStats.TotalUnicastPacketsReceived;
                else
                    throw new NotSupportedException("TotalUnicastPacketsReceived not supported by this device.");
            }
        }

        public override int TransmitCollisions
        {
            get
            {
                NetworkStatistics _networkStats = GetNetworkStatistics2();
                if (_networkStats != null)
                    return _networkStats.TransmitCollisions;
                else
                    throw new NotSupportedException("TransmitCollisions not supported by this device.");
            }
        }

        public override int TransmitLateCollisions
        {
            get
            {
                NetworkStatistics _networkStats = GetNetworkStatistics2();
                if (_networkStats != null)
                    return _networkStats.TransmitLateCollisions;
                else
                    throw new NotSupportedException("TransmitLateCollisions not supported by this device.");
            }
        }

        public override int UnsendablePackets
        {
            get
            {
                NetworkStatistics _networkStats = GetNetworkStatistics2();
                if (_networkStats != null)
                    return _networkStats.UnsendablePackets;
                else
                    throw new NotSupportedException("UnsendablePackets not supported by this device.");
            }
        }

        /// <summary>
        /// Null when there is no ethernet adaptor or no NetworkAdaptorConfig. There is no setter.
        /// </summary>
        public override string HardwareAddress
        {
            get
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetNetworkAdaptorConfig2();
                if (_networkAdaptor != null)
                    return _networkAdaptor.HardwareAddress;
                else
                    return null;
            }
        }

        /// <summary>
        /// The Supported getters on the network adaptor return false when the adaptor is missing,
        /// whereas the matching value getters throw.
        /// </summary>
        public override bool LinkNegotiationSupported
        {
            get
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetNetworkAdaptorConfig2();
                if (_networkAdaptor != null)
                    return _networkAdaptor.LinkNegotiationSpecified;
                else
                    return false;
            }
        }

        public override LinkNegotiation LinkNegotiation
        {
            get
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetNetworkAdaptorConfig2();
                // Returns the stored value without checking LinkNegotiationSpecified, so
                // LinkNegotiationSupported tells whether the value is meaningful.
                if (_networkAdaptor != null)
                    return _networkAdaptor.LinkNegotiation;
                else
                    throw new NotSupportedException("LinkNegotiation not supported by this device.");
            }
        }

        public override bool SpeedDuplexNegotiationModeSupported
        {
            get
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetNetworkAdaptorConfig2();
                if (_networkAdaptor != null)
                    return _networkAdaptor.SpeedDuplexNegotiationModeSpecified;
                else
                    return false;
            }
        }

        public override PortConfiguration SpeedDuplexNegotiationMode
        {
            get
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetNetworkAdaptorConfig2();
                // Unlike LinkNegotiation, this getter also requires the Specified flag before
                // returning a value.
                if (_networkAdaptor != null && _networkAdaptor.SpeedDuplexNegotiationModeSpecified)
                    return _networkAdaptor.SpeedDuplexNegotiationMode;
                else
                    throw new NotSupportedException("SpeedDuplexNegotiationMode not supported by this device.");
            }
            set
            {
                // GetSettableNetworkAdaptorConfig2 builds the ethernet adaptor and
                // NetworkAdaptorConfig when they are absent. The Specified flag is set so the
                // getter above returns the new value.
                NetworkAdaptorConfig2 _networkAdaptor = GetSettableNetworkAdaptorConfig2();
                _networkAdaptor.SpeedDuplexNegotiationMode = value;
                _networkAdaptor.SpeedDuplexNegotiationModeSpecified = true;
            }
        }

        public override bool DisconnectTimeoutSupported
        {
            get
            {
                IOAdaptorConfig2 _ioAdaptor = GetNetworkIOConfigAdaptor2();
                // Support here means the DisconnectionTimeout object is present, because this node
                // has no Specified flag.
                if (_ioAdaptor != null && _ioAdaptor.DisconnectionTimeout != null)
                    return true;
                else
                    return false;
            }
        }

        public override int DisconnectTimeout
        {
            get
            {
                IOAdaptorConfig2 _ioAdaptor = GetNetworkIOConfigAdaptor2();
                // Returns LeaseTime as stored, without reading TimeUnits.
                if (_ioAdaptor != null && _ioAdaptor.DisconnectionTimeout != null)
                    return _ioAdaptor.DisconnectionTimeout.LeaseTime;
                else
                    throw new NotSupportedException("DisconnectTimeout not supported by this device.");
            }
            set
            {
                DisconnectionTimeout _disconnectTimeout = GetSettableDisconnectionTimeout();
                _disconnectTimeout.LeaseTime = value;
                // Units are forced to seconds on every write, so the value is taken as a number of
                // seconds. For example, 90 stores LeaseTime 90 with TimeUnits.seconds.
                _disconnectTimeout.TimeUnits = TimeUnits.seconds;
            }
        }

        /// <summary>
        /// Reports only the Specified flag; the getter below returns the mode without checking it.
        /// </summary>
        public override bool AutomaticCrossOverModeSupported
        {
            get
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetNetworkAdaptorConfig2();
                if (_networkAdaptor != null)
                    return _networkAdaptor.AutomaticCrossOverModeSpecified;
                else
                    return false;
            }
        }

        public override EnableDisable AutomaticCrossOverMode
        {
            get
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetNetworkAdaptorConfig2();
                if (_networkAdaptor != null)
                    return _networkAdaptor.AutomaticCrossOverMode;
                else
                    throw new NotSupportedException("AutomaticCrossOverMode is NOT Supportedon this Device");
            }
            set
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetSettableNetworkAdaptorConfig2();
                if (_networkAdaptor != null)
                {
                    // Sets the mode and its Specified flag together, the same way as
                    // SpeedDuplexNegotiationMode.
                    _networkAdaptor.AutomaticCrossOverMode = value;
                    _networkAdaptor.AutomaticCrossOverModeSpecified = true;
                }
                else
                    throw new NotSupportedException("AutomaticCrossOverMode could not be set");
            }
        }

        /// <summary>
        /// Hostname strings have no Specified flag. Setting writes the string directly, creating
        /// adaptor nodes when needed, and a null value leaves the field null.
        /// </summary>
        public override string DefaultHostname
        {
            get
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetNetworkAdaptorConfig2();
                if (_networkAdaptor != null)
                    return _networkAdaptor.DefaultHostname;
                else
                    return null;
            }
            set
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetSettableNetworkAdaptorConfig2();
                _networkAdaptor.DefaultHostname = value;
            }
        }

        public override string CurrentHostname
        {
            get
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetNetworkAdaptorConfig2();
                if (_networkAdaptor != null)
                    return _networkAdaptor.CurrentHostname;
                else
                    return null;
            }
            // Same as DefaultHostname: the string is written directly into a NetworkAdaptorConfig
            // that is created when missing.
            set
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetSettableNetworkAdaptorConfig2();
                _networkAdaptor.CurrentHostname = value;
            }
        }

        /// <summary>
        /// Reports the Specified flag only. The getter below throws when the adaptor is missing and
        /// does not check this flag.
        /// </summary>
        public override bool CurrentHostnameConfigByMethodSupported
        {
            get
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetNetworkAdaptorConfig2();
                if (_networkAdaptor != null)
                    return _networkAdaptor.CurrentHostnameConfigByMethodSpecified;
                else
                    return false;
            }
        }

        public override ConfigMethod CurrentHostnameConfigByMethod
        {
            get
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetNetworkAdaptorConfig2();
                if (_networkAdaptor != null)
                    return _networkAdaptor.CurrentHostnameConfigByMethod;
                else
                    throw new NotSupportedException("CurrentHostnameConfigByMethod not supported by this device.");
            }
        }

        /// <summary>
        /// The domain name supplied through BOOTP or DHCPv4 is read-only here and null when the
        /// network adaptor is missing.
        /// </summary>
        public override string BOOTP_DHCPv4SuppliedDomainName
        {
            get
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetNetworkAdaptorConfig2();
                if (_networkAdaptor != null)
                    return _networkAdaptor.BOOTP_DHCPv4SuppliedDomainName;
                else
                    return null;
            }
        }

        public override string BOOTP_DHCPv4SuppliedHostname
        {
            get
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetNetworkAdaptorConfig2();
                if (_networkAdaptor != null)
                    return _networkAdaptor.BOOTP_DHCPv4SuppliedHostname;
                else
                    return null;
            }
        }

        /// <summary>
        /// The DHCPv6 counterparts throw instead of returning null when the network adaptor is
        /// missing.
        /// </summary>
        public override string DHCPv6SuppliedDomainName
        {
            get
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetNetworkAdaptorConfig2();
                if (_networkAdaptor != null)
                    return _networkAdaptor.DHCPv6SuppliedDomainName;
                else
                    throw new NotSupportedException("DHCPv6SuppliedDomainName not supported by this device.");
            }
        }

        public override string DHCPv6SuppliedHostname
        {
            get
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetNetworkAdaptorConfig2();
                if (_networkAdaptor != null)
                    return _networkAdaptor.DHCPv6SuppliedHostname;
                else
                    throw new NotSupportedException("DHCPv6SuppliedHostname not supported by this device.");
            }
        }

        /// <summary>
        /// False both when the adaptor is missing and when the priority is not marked Specified.
        /// </summary>
        public override bool PreferredHostnamePrioritySupported
        {
            get
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetNetworkAdaptorConfig2();
                if (_networkAdaptor != null)
                    return _networkAdaptor.PreferredHostnamePrioritySpecified;
                else
                    return false;
            }
        }

        public override ConfigMethod PreferredHostnamePriority
        {
            get
            {
                NetworkAdaptorConfig2 _networkAdaptor = GetNetworkAdaptorConfig2();
                if (_networkAdaptor != null)
                    return _networkAdaptor.PreferredHostnamePriority;
                else
                    throw new NotSupportedException("PreferredHostnamePriority not supported by this device.");
            }
            set
            {
                // The setter creates the network adaptor when needed and marks the priority
                // Specified, so PreferredHostnamePrioritySupported becomes true afterwards.
                NetworkAdaptorConfig2 _networkAdaptor = GetSettableNetworkAdaptorConfig2();
                _networkAdaptor.PreferredHostnamePriority = value;
                _networkAdaptor.PreferredHostnamePrioritySpecified = true;
            }
        }

        public override bool Ipv4NetworkStatusSupported
        {
            get
            {
                // The IPv4 status lives on the IPv4 version block found by GetIPVersionConfig2.
                // The result is false when that block is absent.
                IPVersionConfig2 _ipConfig = GetIPVersionConfig2(IPVersionSupport.ipv4);
                if (_ipConfig != null)
                    return _ipConfig.NetworkStatusSpecified;
                else
                    return false;
            }
        }

        public override NetworkStatus Ipv4NetworkStatus
        {
            get
            {
                // Returns NetworkStatus without checking NetworkStatusSpecified; only a missing
                // IPv4 block throws.
                IPVersionConfig2 _ipConfig = GetIPVersionConfig2(IPVersionSupport.ipv4);
                if (_ipConfig != null)
                    return _ipConfig.NetworkStatus;
                else
                    throw new NotSupportedException("Ipv4NetworkStatus not supported by this device.");
            }
        }

        public override AddressExpirationLeaseTime Ipv4AddressExpirationLeaseTime
        {
            get
            {
                // All the Ipv4 address properties below use only the first IPConfig entry of the
                // IPv4 block. Reads go through GetIpv4IPConfig2 and writes through
                // GetSettableIpv4IPConfig2.
                IPConfig2 _ipv4Config = GetIpv4IPConfig2();
                if (_ipv4Config != null)
                    return _ipv4Config.AddressExpirationLeaseTime;
                else
                    return null;
            }
        }

        public override string Ipv4DefaultGateway
        {
            get
            {
                IPConfig2 _ipv4Config = GetIpv4IPConfig2();
                if (_ipv4Config != null)
                    return _ipv4Config.DefaultGateway;
                else
                    return null;
            }
            set
            {
                // Writing creates the adaptor, network adaptor, IPv4 version block and first
                // IPConfig entry as needed, then sets the gateway string.
                IPConfig2 _ipv4Config = GetSettableIpv4IPConfig2();
                _ipv4Config.DefaultGateway = value;
            }
        }

        public override DHCPLeaseLifeTime Ipv4DHCPLeaseLifeTime
        {
            get
            {
                IPConfig2 _ipv4Config = GetIpv4IPConfig2();
                // Returns null when the first IPv4 entry has no DHCPConfig, so null here does not
                // mean a zero lease.
                if (_ipv4Config != null && _ipv4Config.DHCPConfig != null)
                    return _ipv4Config.DHCPConfig.DHCPLeaseLifeTime;
                else
                    return null;
            }
        }

        public override string Ipv4DHCPServerIPAddress
        {
            get
            {
                IPConfig2 _ipv4Config = GetIpv4IPConfig2();
                if (_ipv4Config != null && _ipv4Config.DHCPConfig != null)
                    return _ipv4Config.DHCPConfig.DHCPServerIPAddress;
                else
                    return null;
            }
        }

        public override string Ipv4DomainName
        {
            get
            {
                IPConfig2 _ipv4Config = GetIpv4IPConfig2();
                if (_ipv4Config != null)
                    return _ipv4Config.DomainName;
                else
                    return null;
            }
            set
            {
                IPConfig2 _ipv4Config = GetSettableIpv4IPConfig2();
                _ipv4Config.DomainName = value;
            }
        }

        public override ConfigMethod[] Ipv4DomainNameConfigMethods
        {
            get
            {
                IPConfig2 _ipv4Config = GetIpv4IPConfig2();
                // Returns the ConfigMethod array as stored. Null covers both a missing IPv4 entry
                // and a missing DomainNameConfig.
                if (_ipv4Config != null && _ipv4Config.DomainNameConfig != null)
                    return _ipv4Config.DomainNameConfig.ConfigMethod;
                else
                    return null;
            }
        }

        public override string Ipv4DomainNameConfigurationServer
        {
            get
            {
                IPConfig2 _ipv4Config = GetIpv4IPConfig2();
                if (_ipv4Config != null && _ipv4Config.DomainNameConfig != null)
                    return _ipv4Config.DomainNameConfig.ConfigurationServer;
                else
                    return null;
            }
        }

        public override string Ipv4Hostname
        {
            get
            {
                IPConfig2 _ipv4Config = GetIpv4IPConfig2();
                if (_ipv4Config != null)
                    return _ipv4Config.Hostname;
                else
                    return null;
            }
        }

        public override ConfigMethod[] Ipv4HostnameConfigMethods
        {
            get
            {
                // Same as Ipv4DomainNameConfigMethods, but read from HostnameConfig.
                IPConfig2 _ipv4Config = GetIpv4IPConfig2();
                if (_ipv4Config != null && _ipv4Config.HostnameConfig != null)
                    return _ipv4Config.HostnameConfig.ConfigMethod;
                else
                    return null;
            }
        }

        public override string Ipv4HostnameConfigurationServer
        {
            get
            {
                IPConfig2 _ipv4Config = GetIpv4IPConfig2();
                if (_ipv4Config != null && _ipv4Config.HostnameConfig != null)
                    return _ipv4Config.HostnameConfig.ConfigurationServer;
                else
                    return null;
            }
        }

        public override string Ipv4DhcpConfigurationServer
        {
            get
            {
                IPConfig2 _ipv4Config = GetIpv4IPConfig2();
                // Reads the same DHCPServerIPAddress field as Ipv4DHCPServerIPAddress, so the two
                // properties always return the same value.
                if (_ipv4Config != null && _ipv4Config.DHCPConfig != null)
                    return _ipv4Config.DHCPConfig.DHCPServerIPAddress;
                else
                    return null;
            }
        }

        public override string Ipv4IPConfigMethod
        {
            get
            {
                // The method is kept here as a string, not an enum. The setter stores whatever
                // string it is given.
                IPConfig2 _ipv4Config = GetIpv4IPConfig2();
                if (_ipv4Config != null)
                    return _ipv4Config.IPConfigMethod;
                else
                    return null;
            }
            set
            {
                IPConfig2 _ipv4Config = GetSettableIpv4IPConfig2();
                _ipv4Config.IPConfigMethod = value;
            }
        }

        public override string Ipv4SubnetMask
        {
            get
            {
                IPConfig2 _ipv4Config = GetIpv4IPConfig2();
                if (_ipv4Config != null)
                    return _ipv4Config.SubnetMask;
                else
                    return null;
            }
            set
            {
                IPConfig2 _ipv4Config = GetSettableIpv4IPConfig2();
                _ipv4Config.SubnetMask = value;
            }
        }

        public override string Ipv4WINSServer
        {
            get
            {
                IPConfig2 _ipv4Config = GetIpv4IPConfig2();
                if (_ipv4Config != null && _ipv4Config.WINSServerName != null)
                    return _ipv4Config.WINSServerName;
                else
                    return null;
            }
            set
            {
                // Only the name string is written. The WINSServerConfig node, with its methods and
                // server, is left untouched.
                IPConfig2 _ipv4Config = GetSettableIpv4IPConfig2();
                if (_ipv4Config != null)
                    _ipv4Config.WINSServerName = value;
            }
        }

        public override ConfigMethod[] Ipv4WINSServerConfigMethods
        {
            get
            {
                IPConfig2 _ipv4Config = GetIpv4IPConfig2();
                if (_ipv4Config != null && _ipv4Config.WINSServerConfig != null)
                    return _ipv4Config.WINSServerConfig.ConfigMethod;
                else
                    return null;
            }
        }

        public override string Ipv4WINSServerConfigurationServer
        {
            get
            {
                IPConfig2 _ipv4Config = GetIpv4IPConfig2();
                if (_ipv4Config != null && _ipv4Config.WINSServerConfig != null)
                    return _ipv4Config.WINSServerConfig.ConfigurationServer;
                else
                    return null;
            }
        }

        public override string Ipv4Address
        {
            get
            {
                IPConfig2 _ipv4Config = GetIpv4IPConfig2();
                if (_ipv4Config != null)
                    return _ipv4Config.IPAddress;
                else
                    return null;
            }
            set
            {
                // Writes the address into the first IPv4 entry, creating the whole chain down to
                // that entry when it is missing.
                IPConfig2 _ipv4Config = GetSettableIpv4IPConfig2();
                _ipv4Config.IPAddress = value;
            }
        }

        public override bool Ipv4Enabled
        {
            get
            {
                // IPv4 on/off is an adaptor-level flag, separate from the IPv4 version block and
                // its address entries.
                IOAdaptorConfig2 _ioAdaptor = GetNetworkIOConfigAdaptor2();
                if (_ioAdaptor != null && _ioAdaptor.IPv4Specified && _ioAdaptor.IPv4 == EnableDisable.enabled)
                    return true;
                else
                    return false;//was not enabled, or could not get the status for some other(unknown) reason.
            }
            set
            {
                IOAdaptorConfig2 _ioAdaptor = GetSettableIoAdaptor2();
                if (value)
                    _ioAdaptor.IPv4 = EnableDisable.enabled;
                else
                    _ioAdaptor.IPv4 = EnableDisable.disabled;

                _ioAdaptor.IPv4Specified = true;
            }
        }

        public override int Ipv6NumIpAddresses
        {
            get
            {
                IPVersionConfig2 _ipConfig = GetIPVersionConfig2(IPVersionSupport.ipv6);
                // Counts every IPv6 IPConfig entry. For example, a block with two entries gives 2;
                // a missing block or a null array gives 0.
                if (_ipConfig != null && _ipConfig.IPConfig != null)
                    return _ipConfig.IPConfig.Length;
                else
                    return 0;
            }
        }

        public override bool Ipv6NetworkStatusSupported
        {
            get
            {
                IPVersionConfig2 _ipConfig = GetIPVersionConfig2(IPVersionSupport.ipv6);
                if (_ipConfig != null)
                    return _ipConfig.NetworkStatusSpecified;
                else
                    return false;
            }
        }

        /// <summary>
        /// This Ipv6NetworkStatus should replace Ipv4NetworkStatus in IPv6 or IPv4/IPv6 environments.
        /// </summary>
        public override NetworkStatus Ipv6NetworkStatus
        {
            get
            {
                // Returns NetworkStatus without checking NetworkStatusSpecified; only a missing
                // IPv6 block throws.
                IPVersionConfig2 _ipConfig = GetIPVersionConfig2(IPVersionSupport.ipv6);
                if (_ipConfig != null)
                    return _ipConfig.NetworkStatus;
                else
                    throw new NotSupportedException("Ipv6NetworkStatus not supported by this device.");
            }
        }

        public override string Ipv6PreferredHostName
        {
            get
            {
                // The preferred host name and address sit on the IPv6 version block itself, not on
                // an IPConfig entry.
                IPVersionConfig2 _ipConfig = GetIPVersionConfig2(IPVersionSupport.ipv6);
                if (_ipConfig != null)
                    return _ipConfig.PreferredHostname;
                else
                    return null;
            }
        }

        public override string Ipv6PreferredIpAddress
        {
            get
            {
                IPVersionConfig2 _ipConfig = GetIPVersionConfig2(IPVersionSupport.ipv6);
                if (_ipConfig != null)
                    return _ipConfig.PreferredIPAddress;
                else
                    return null;
            }
        }

        public override string Ipv6DomainName
        {
            get
            {
                IPVersionConfig2 _ipConfig = GetIPVersionConfig2(IPVersionSupport.ipv6);
                if (_ipConfig != null && _ipConfig.IPConfig != null)
                {
                    // Scans the entries in order and returns the first non-null DomainName. For
                    // example, entries with names null and then "lab" give "lab".
                    foreach (IPConfig2 _config in _ipConfig.IPConfig)
                    {
                        if (_config.DomainName != null)
                            return _config.DomainName;//should just be one or that's an error.
                    }
                }
            return null;
            }
            set
            {
                // Writes to the first IPv6 entry, creating one when needed. When that first entry
                // had no name, this may not be the entry the getter returns.
                IPConfig2 _ipConfig = GetSettableIPConfig2(IPVersionSupport.ipv6, false);
                _ipConfig.DomainName = value;
            }
        }

        public override bool DomainNameSupported
        {
            get
            {
                // This property has no version prefix, but it checks the IPv4 block and is true
                // when any IPv4 entry has a DomainName.
                IPVersionConfig2 _ipConfig = GetIPVersionConfig2(IPVersionSupport.ipv4);
                if (_ipConfig != null && _ipConfig.IPConfig != null)
                {
                    foreach (IPConfig2 _config in _ipConfig.IPConfig)
                    {
                        if (_config.DomainName != null)
                            return true;
                    }

                }
                return false;
            }
        }

        public override bool Ipv6DomainNameSupported
        {
            get
            {
                // Same scan as the Ipv6DomainName getter, returning only whether some entry has a
                // name.
                IPVersionConfig2 _ipConfig = GetIPVersionConfig2(IPVersionSupport.ipv6);
                if (_ipConfig != null && _ipConfig.IPConfig != null)
                {
                    foreach (IPConfig2 _config in _ipConfig.IPConfig)
                    {
                        if (_config.DomainName != null)
                            return true;//if one entry has a name then they all should have the same name.  Let the device error elsewhere if not
                    }
                }
                return false;
            }
        }

        public override ConfigMethod Ipv6DomainNameConfigBy
        {
            get
            {
                IPVersionConfig2 _ipConfig = GetIPVersionConfig2(IPVersionSupport.ipv6);
                if (_ipConfig != null && _ipConfig.IPConfig != null)
                {
                    foreach (IPConfig2 _config in _ipConfig.IPConfig)
                    {
                        // Takes slot 0 of the ConfigMethod array of the first entry that has both
                        // a name and a DomainNameConfig. An entry with a name but no config is
                        // skipped, and the scan continues.
                        if (_config.DomainName != null && _config.DomainNameConfig != null)
                            return _config.DomainNameConfig.ConfigMethod[0];
                    }
                }
                // This is thrown when no IPv6 entry carries a domain name with its config, even if
                // IPv6 blocks exist.
                throw new NotSupportedException("Ipv6DomainNameConfigBy not supported by this device.");
            }
            set
            {
                IPConfig2 _ipConfig = GetSettableIPConfig2(IPVersionSupport.ipv6, false);
                // When DomainNameConfig is absent, it is created with a one-slot ConfigMethod
                // array. An existing config keeps its array, and only slot 0 is overwritten.
                if (_ipConfig.DomainNameConfig == null)
                {
                    _ipConfig.DomainNameConfig = new DomainNameConfig();
                    _ipConfig.DomainNameConfig.ConfigMethod = new ConfigMethod[1];
                }
                _ipConfig.DomainNameConfig.ConfigMethod[0] = value;
            }
        }

        public override bool Ipv6Enabled
        {
            get
            {
                IOAdaptorConfig2 _ioAdaptor = GetNetworkIOConfigAdaptor2();
                if (_ioAdaptor != null && _ioAdaptor.IPv6Specified && _ioAdaptor.IPv6 == EnableDisable.enabled)
                    return true;
                else
                    return false;//was not enabled, or could not get the status for some other(unknown) reason.
            }
            set
            {
                // Same stored-flag pattern as Ipv4Enabled, applied to IPv6 and IPv6Specified.
                IOAdaptorConfig2 _ioAdaptor = GetSettableIoAdaptor2();
                if (value) _ioAdaptor.IPv6 = EnableDisable.enabled;
                else _ioAdaptor.IPv6 = EnableDisable.disabled;
                _ioAdaptor.IPv6Specified = true;
            }
        }

        /// <summary>
        /// All ipv6 addresses on all ports for this device.
        /// </summary>
        /// <returns>All ipv6 addresses.</returns>
        public IPConfig2[] GetIpv6IPConfigList2()
        {
            // Returns the array from the tree itself, or null when there is no IPv6 block. A block
            // whose IPConfig is null also gives null.
            IPVersionConfig2 _ipConfig = GetIPVersionConfig2(IPVersionSupport.ipv6);
            if (_ipConfig != null)
                return _ipConfig.IPConfig;
            else
                return null;
        }

        /// <summary>
        /// Passing makeNew as false means writes reuse the first IPv4 entry rather than appending a
        /// new one.
        /// </summary>
        private IPConfig2 GetSettableIpv4IPConfig2()
        {
            return GetSettableIPConfig2(IPVersionSupport.ipv4, false);
        }

        protected IPConfig2 GetIpv4IPConfig2()
        {
            IPVersionConfig2 _ipConfig = GetIPVersionConfig2(IPVersionSupport.ipv4);
            // Only the first entry of the IPv4 block is used; no other IPv4 entry is read through
            // this helper.
            if (_ipConfig != null && _ipConfig.IPConfig != null && _ipConfig.IPConfig[0] != null)
                return _ipConfig.IPConfig[0]; //return first ip v4 address.
            else
                return null;
        }

        /// <summary>
        /// A linear search over the version blocks. The first block whose IPVersionSupport matches
        /// wins, so a later duplicate block for the same version is never returned.
        /// </summary>
        protected IPVersionConfig2 GetIPVersionConfig2(IPVersionSupport ipVersion)
        {
            NetworkAdaptorConfig2 _networkAdaptor = GetNetworkAdaptorConfig2();
            if (_networkAdaptor != null && _networkAdaptor.IPVersionConfig != null)
            {
                foreach(IPVersionConfig2 _ipConfig in _networkAdaptor.IPVersionConfig)
                {
                    if (_ipConfig.IPVersionSupport == ipVersion)
                        return _ipConfig;//found it!
                }
            }
            return null;
        }

        /// <summary>
        /// Each read-only step returns null when the level above is missing. That is why callers
        /// check only the final result.
        /// </summary>
        private NetworkStatistics GetNetworkStatistics2()
        {
            IOAdaptorConfig2 _ioAdaptor = GetNetworkIOConfigAdaptor2();
            if (_ioAdaptor != null)
                return _ioAdaptor.NetworkStatistics;
            else
                return null;
        }
        
        protected NetworkAdaptorConfig2 GetNetworkAdaptorConfig2()
        {
            // Goes through the same ethernet lookup as every other read, so a tree with no
            // ethernet adaptor yields null here.
            IOAdaptorConfig2 _ioAdaptor = GetNetworkIOConfigAdaptor2();
            if (_ioAdaptor != null)
                return _ioAdaptor.NetworkAdaptorConfig;
            else
                return null;
        }

        /// <summary>
        /// A read-only lookup that skips entries with a null port type. GetSettableIoAdaptor2
        /// handles such entries differently: it labels them ethernet.
        /// </summary>
        protected IOAdaptorConfig2 GetNetworkIOConfigAdaptor2()
        {
            if (_ioTreeObj.IOAdaptorConfig2 == null)
                return null;
            foreach (IOAdaptorConfig2 _adaptorConfig in _ioTreeObj.IOAdaptorConfig2)
            {
                // The comparison is exact and case-sensitive, so "Ethernet" does not match.
                if (_adaptorConfig.DeviceConnectivityPortType != null && _adaptorConfig.DeviceConnectivityPortType.Equals("ethernet"))
                {
                    return _adaptorConfig; //expecting just one ethernet adaptor that supports network services.
                }
            }
            return null;
        }

        private ApplicationConfig2 GetApplicationConfig(ApplicationSupport app)
        {
            IOAdaptorConfig2 _ioAdaptor = GetNetworkIOConfigAdaptor2();
            // Returns the first ApplicationConfig entry whose ApplicationSupport equals app, or
            // null when the adaptor or its array is missing.
            if (_ioAdaptor != null && _ioAdaptor.ApplicationConfig != null)
            {
                foreach (ApplicationConfig2 _appConfig in _ioAdaptor.ApplicationConfig)
                {
                    if (_appConfig.ApplicationSupport == app)
                        return _appConfig;
                }
            }
            return null;
        }

        private SNMPConfig GetSettableSnmpConfig()
        {
            // Never returns null. It creates the SNMP application entry and its SNMPConfig when
            // they are missing, and returns an existing SNMPConfig unchanged.
            ApplicationConfig2 _tempAppConfig = GetSettableApplicationConfig(ApplicationSupport.SNMP);
            if (_tempAppConfig.SNMPConfig == null)
                _tempAppConfig.SNMPConfig = new SNMPConfig();
            return _tempAppConfig.SNMPConfig;
        }

        private ApplicationConfig2 GetSettableApplicationConfig(ApplicationSupport appSupport)
        {
            // Find-or-create for application entries on the ethernet adaptor. The returned object
            // is already inside the tree, so callers only set fields on it.
            IOAdaptorConfig2 _settableIoConfig = GetSettableIoAdaptor2();

            // With no array yet, a one-element array holding a new entry tagged with appSupport is
            // created and returned.
            if (_settableIoConfig.ApplicationConfig == null)
            {
                _settableIoConfig.ApplicationConfig = new ApplicationConfig2[1]; //nothing exist yet, so we'll make our own stupid new top one
                _settableIoConfig.ApplicationConfig[0] = new ApplicationConfig2();
                _settableIoConfig.ApplicationConfig[0].ApplicationSupport = appSupport;
                return _settableIoConfig.ApplicationConfig[0];
            }
            else
            {
                foreach (ApplicationConfig2 _applicationConfig in _settableIoConfig.ApplicationConfig)
                {
                    if (_applicationConfig.ApplicationSupport == appSupport)
                    {
                        return _applicationConfig; //found the specific .Application to deal with.
                    }
                }
                //if here... then need to create a specific .Application to put the IP Address info inside.
                ApplicationConfig2[] _temp = new ApplicationConfig2[_settableIoConfig.ApplicationConfig.Length];
                // Grows the array by copying. For example, with [SNMP] and a request for Bonjour,
                // the array becomes [SNMP, Bonjour] and the new entry at the last index is
                // returned. The temporary copy holds the old elements while the field is replaced
                // by the larger array.
                Array.Copy(_settableIoConfig.ApplicationConfig, _temp, _settableIoConfig.ApplicationConfig.Length);
                _settableIoConfig.ApplicationConfig = new ApplicationConfig2[_settableIoConfig.ApplicationConfig.Length+1];
                Array.Copy(_temp, _settableIoConfig.ApplicationConfig, _temp.Length);
                _settableIoConfig.ApplicationConfig[_settableIoConfig.ApplicationConfig.Length-1] = new ApplicationConfig2();
                _settableIoConfig.ApplicationConfig[_settableIoConfig.ApplicationConfig.Length - 1].ApplicationSupport = appSupport;
                return _settableIoConfig.ApplicationConfig[_settableIoConfig.ApplicationConfig.Length - 1];
            }
        }

        protected IOAdaptorConfig2 GetSettableIoAdaptor2()
        {

            // Never returns null. With no array, it builds a one-element array holding a new
            // ethernet entry; otherwise it returns a matching entry, or appends one when none
            // matches.
            if (_ioTreeObj.IOAdaptorConfig2 == null)
            {   //nothing exist yet, so we'll make our own stupid new top one
                _ioTreeObj.IOAdaptorConfig2 = new IOAdaptorConfig2[1];
                _ioTreeObj.IOAdaptorConfig2[0] = new IOAdaptorConfig2();
                _ioTreeObj.IOAdaptorConfig2[0].DeviceConnectivityPortType = "ethernet";
                return _ioTreeObj.IOAdaptorConfig2[0];
            }
            else
            {
                foreach (IOAdaptorConfig2 _adaptorConfig in _ioTreeObj.IOAdaptorConfig2)
                {
                    // This changes the tree during the search: an entry with no port type is
                    // labelled ethernet before the comparison. With entries [null type, "usb"],
                    // the first entry is changed and returned, and GetNetworkIOConfigAdaptor2 then
                    // finds it too.
                    if (_adaptorConfig.DeviceConnectivityPortType == null)
                            _adaptorConfig.DeviceConnectivityPortType = "ethernet";
                    if (_adaptorConfig.DeviceConnectivityPortType.Equals("ethernet"))
                    {
                        return _adaptorConfig; //expecting just one ethernet adaptor that supports network services.
                    }
                }
                //if here... then need to create an ethernet IO Adaptor
                IOAdaptorConfig2[] _temp = new IOAdaptorConfig2[_ioTreeObj.IOAdaptorConfig2.Length];
                // Reached when no entry is or becomes ethernet. For example, ["usb"] becomes
                // ["usb", new ethernet entry], and the new last entry is returned.
                Array.Copy(_ioTreeObj.IOAdaptorConfig2, _temp, _ioTreeObj.IOAdaptorConfig2.Length);
                _ioTreeObj.IOAdaptorConfig2 = new IOAdaptorConfig2[_ioTreeObj.IOAdaptorConfig2.Length + 1];
                Array.Copy(_temp, _ioTreeObj.IOAdaptorConfig2, _temp.Length);
                _ioTreeObj.IOAdaptorConfig2[_ioTreeObj.IOAdaptorConfig2.Length - 1] = new IOAdaptorConfig2();
                _ioTreeObj.IOAdaptorConfig2[_ioTreeObj.IOAdaptorConfig2.Length - 1].DeviceConnectivityPortType = "ethernet";
                return _ioTreeObj.IOAdaptorConfig2[_ioTreeObj.IOAdaptorConfig2.Length - 1];
            }
        }

        private NetworkAdaptorConfig2 GetSettableNetworkAdaptorConfig2()
        {
            // Creates NetworkAdaptorConfig on the ethernet adaptor when it is absent; existing
            // contents are kept.
            IOAdaptorConfig2 _settableIoAdaptor = GetSettableIoAdaptor2();
            if (_settableIoAdaptor.NetworkAdaptorConfig == null)
                _settableIoAdaptor.NetworkAdaptorConfig = new NetworkAdaptorConfig2();

            return _settableIoAdaptor.NetworkAdaptorConfig;
        }

        private IPVersionConfig2 GetSettableIPVersionConfig2(IPVersionSupport ipVersionSupport)
        {
            NetworkAdaptorConfig2 _settableNetworkAdaptor = GetSettableNetworkAdaptorConfig2();
            // Same find-or-append scheme as GetSettableApplicationConfig, keyed by IP version.
            // With no array yet, the array gets one new block for the requested version.
            if (_settableNetworkAdaptor.IPVersionConfig == null)
            {   //nothing exist yet, so we'll make our own stupid new top one
                _settableNetworkAdaptor.IPVersionConfig = new IPVersionConfig2[1];
                _settableNetworkAdaptor.IPVersionConfig[0] = new IPVersionConfig2();
                _settableNetworkAdaptor.IPVersionConfig[0].IPVersionSupport = ipVersionSupport;
                return _settableNetworkAdaptor.IPVersionConfig[0];
            }
            else
            {
                foreach(IPVersionConfig2 _ipVersionConfig in _settableNetworkAdaptor.IPVersionConfig)
                {
                    if (_ipVersionConfig.IPVersionSupport == ipVersionSupport)
                    {
                        return _ipVersionConfig; //found the specific IPV4 or IPV6 config
                    }
                }
        //if here... then need to create a specific IP Config to put the IP version info into.
                IPVersionConfig2[] _temp = new IPVersionConfig2[_settableNetworkAdaptor.IPVersionConfig.Length];
                // For example, [ipv4] asked for ipv6 becomes [ipv4, ipv6], and the new IPv6 block
                // is returned.
                Array.Copy(_settableNetworkAdaptor.IPVersionConfig, _temp, _settableNetworkAdaptor.IPVersionConfig.Length);
                _settableNetworkAdaptor.IPVersionConfig = new IPVersionConfig2[_settableNetworkAdaptor.IPVersionConfig.Length+1];
                Array.Copy(_temp, _settableNetworkAdaptor.IPVersionConfig, _temp.Length);
                _settableNetworkAdaptor.IPVersionConfig[ _settableNetworkAdaptor.IPVersionConfig.Length-1] = new IPVersionConfig2();
                _settableNetworkAdaptor.IPVersionConfig[_settableNetworkAdaptor.IPVersionConfig.Length - 1].IPVersionSupport = ipVersionSupport;
                return _settableNetworkAdaptor.IPVersionConfig[_settableNetworkAdaptor.IPVersionConfig.Length - 1];
            }
        }

        private WINSServerConfig GetSettableWINSServerConfig2()
        {
            // Creates the chain down to the first IPv4 entry when needed, so the null check passes
            // whenever that chain can be built.
            IPConfig2 _settableIpv4Config = GetSettableIpv4IPConfig2();
            if (_settableIpv4Config != null)
            {
                // Replaces the entry's WINSServerConfig with a new empty object on every call,
                // discarding any existing methods and server.
                _settableIpv4Config.WINSServerConfig = new WINSServerConfig();
                return _settableIpv4Config.WINSServerConfig;
            }
            return null;
        }

        /// <summary>
        /// With makeNew true, a fresh entry is appended; with false, the first existing entry is
        /// returned. On both paths, a null array becomes a one-element array holding a new entry.
        /// </summary>
        private IPConfig2 GetSettableIPConfig2(IPVersionSupport ipVersionSupport, bool makeNew)
        {
            IPVersionConfig2 _settableIpvConfig = GetSettableIPVersionConfig2(ipVersionSupport);
            if (_settableIpvConfig.IPConfig == null)
            {   //nothing exist yet, so we'll make our own stupid new top one
                _settableIpvConfig.IPConfig = new IPConfig2[1];
                _settableIpvConfig.IPConfig[0] = new IPConfig2();
                return _settableIpvConfig.IPConfig[0];
            }
            else
            {
                if (makeNew)
                {
                    // For example, two entries with makeNew true give three entries, and the third
                    // is returned.
                    IPConfig2[] _temp = new IPConfig2[_settableIpvConfig.IPConfig.Length];
                    Array.Copy(_settableIpvConfig.IPConfig, _temp, _settableIpvConfig.IPConfig.Length);
                    _settableIpvConfig.IPConfig = new IPConfig2[_settableIpvConfig.IPConfig.Length + 1];
                    Array.Copy(_temp, _settableIpvConfig.IPConfig, _temp.Length);
                    _settableIpvConfig.IPConfig[_settableIpvConfig.IPConfig.Length - 1] = new IPConfig2();
                    return _settableIpvConfig.IPConfig[_settableIpvConfig.IPConfig.Length - 1];
                }
                else
                {
                    if (_settableIpvConfig.IPConfig != null)
                    {
                        foreach (IPConfig2 _ipvConfig in _settableIpvConfig.IPConfig)
                        {
                            // The loop returns on its first pass, so it yields IPConfig[0]
                            // whenever the array has any element.
                            return _ipvConfig;//just return the first one.  Later devices may require a specific one.
                        }
                    }
                    //if here... then need to create a specific IP Config to put the IP address into.  (to complicated for original requirement).
                    IPConfig2[] _temp2 = new IPConfig2[_settableIpvConfig.IPConfig.Length];
                    // Reached only when IPConfig is an empty array. It grows from length 0 to 1,
                    // and the new entry is returned.
                    Array.Copy(_settableIpvConfig.IPConfig, _temp2, _settableIpvConfig.IPConfig.Length);
                    _settableIpvConfig.IPConfig = new IPConfig2[_settableIpvConfig.IPConfig.Length + 1];
                    Array.Copy(_temp2, _settableIpvConfig.IPConfig, _temp2.Length);
                    _settableIpvConfig.IPConfig[_settableIpvConfig.IPConfig.Length - 1] = new IPConfig2();
                    return _settableIpvConfig.IPConfig[_settableIpvConfig.IPConfig.Length - 1];
                }
            }
        }

        private DisconnectionTimeout GetSettableDisconnectionTimeout()
        {
            IOAdaptorConfig2 _settableIoAdaptor = GetSettableIoAdaptor2();
            // Creates DisconnectionTimeout on the ethernet adaptor when it is absent, which also
            // makes DisconnectTimeoutSupported return true afterwards.
            if (_settableIoAdaptor.DisconnectionTimeout == null)
                _settableIoAdaptor.DisconnectionTimeout = new DisconnectionTimeout();

            return _settableIoAdaptor.DisconnectionTimeout;
        }

        #endregion
        }
}
