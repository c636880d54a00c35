/*
 * Reads and edits a device's dynamic I/O configuration in either of two schema versions. Each
 * non-default constructor checks the discovery tree, picks the best supported version and gets a
 * tree object. That object is either a fresh empty instance or one deserialized from a UTF-8
 * string or raw bytes. It is wrapped in IoConfigDynHelper1 or IoConfigDynHelper2, stored in one
 * field typed as the V1 helper. Properties forward to that field, and V2-only members cast it
 * back. ExtractXmlData has the helper prepare the tree before the base class serializes it.
 */
using System;
using System.Xml.Serialization;
using Com.HP.HPXML.DD.LEDMObjects.IOConfig;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class hpLedmIoConfigDyn : LowEndDataModel
    {
        #region Declarations
        /// <summary>
        /// Namespace of the first version, mapped to IOConfigDyn and the V1 helper.
        /// </summary>
        private static readonly string V1 =
            "http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1";
        /// <summary>
        /// Namespace of the second version, mapped to IOConfigDyn2 and the V2 helper.
        /// </summary>
        private static readonly string V2 =
            "http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2009/03/17";

        /// <summary>
        /// Candidate tree types for both versions, passed with the discovery tree to
        /// DetermineBestTreeVersion.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes =
            new Type[] { typeof(IOConfigDyn), typeof(IOConfigDyn2) };

        /// <summary>
        /// Typed as the V1 helper but also holds an IoConfigDynHelper2, which the constructors show
        /// is assignable to it; V2-only members cast it back down. It is set only on a
        /// constructor's success path, so it is null after an unsupported early return.
        /// </summary>
        private IoConfigDynHelper1 _ioTreeObj;

        #endregion

        #region Constructor
        public hpLedmIoConfigDyn()
        {
            // Defaults to supported and registers both namespaces; every other constructor chains
            // here first and may then set Supported to false.
            Supported = true;
            RegisterVersions = new string[] { V1, V2 };
        }

        /// <summary>
        /// Builds an empty tree of the chosen version instead of parsing device data, so the helper
        /// starts from the tree type's default values. Setters can then fill it in before
        /// ExtractXmlData serializes it.
        /// </summary>
        public hpLedmIoConfigDyn(hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            // Same guard order in all three constructors: a null discovery tree throws, then a
            // missing tree returns unsupported, then the version is chosen.
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // When discovery does not list this type, the object is returned flagged unsupported
            // with no tree and no helper.
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                Supported = false;
                return;
            }

            // Fills TreeTypeVersion from the candidate types and the discovery tree; both its
            // TreeType and Version are read below.
            this.DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            if (TreeTypeVersion != null)
            {
                // Activator.CreateInstance needs a public parameterless constructor on the
                // selected tree type and yields an instance whose members hold their default
                // values.
                XmlTreeObject = Activator.CreateInstance(TreeTypeVersion.TreeType);
                // V2 is listed first but the cases are exclusive; a version other than V1 or V2
                // leaves the helper unset.
                switch (TreeTypeVersion.Version)
                {
                    case LowEndDataModel.LEDMVersion.V2:
                        // The V2 helper is stored in the V1-typed field; the later casts to
                        // IoConfigDynHelper2 rely on this branch having run.
                        this._ioTreeObj = new IoConfigDynHelper2((IOConfigDyn2)XmlTreeObject);
                        break;
                    case LowEndDataModel.LEDMVersion.V1:
                        this._ioTreeObj = new IoConfigDynHelper1((IOConfigDyn)XmlTreeObject);
                        break;
                }
            }
            else
            {
                // Thrown when discovery lists the tree but no supported version could be selected.
                throw new NotSupportedException("version of IOConfigDyn tree not supported");
            }
        }



        /// <summary>
        /// Text variant of the byte constructor: it encodes the body as UTF-8 and then parses it
        /// exactly as the byte path does.
        /// </summary>
        public hpLedmIoConfigDyn(string body, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                Supported = false;
                return;
            }
            // Checked only after the discovery test, so a null body is rejected only when the tree
            // exists.
            if (body == null)
            {
                throw new InvalidOperationException("body parameter cannot be null");
            }

            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                // UTF-8 encoding of the characters; for example, the four ASCII characters of
                // "<a/>" become four bytes, while non-ASCII characters take two to four bytes
                // each.
                byte[] data = System.Text.Encoding.UTF8.GetBytes(body.ToCharArray());
                // Fills the base-class XmlTreeObject, which the switch below casts to the selected
                // version's tree type.
                DeserializeXmlIntoObject(data, TreeTypeVersion.TreeType);
                switch (TreeTypeVersion.Version)
                {
                    case LowEndDataModel.LEDMVersion.V2:
                        this._ioTreeObj = new IoConfigDynHelper2((IOConfigDyn2)XmlTreeObject);
                        break;
                    case LowEndDataModel.LEDMVersion.V1:
                        // The V1 tree is cast to IOConfigDyn, matching the first entry in
                        // SupportedTreeTypes.
                        this._ioTreeObj = new IoConfigDynHelper1((IOConfigDyn)XmlTreeObject);
                        break;
                }
            }
            else
            {
                // Same failure as the other constructors when no usable version was chosen.
                throw new NotSupportedException("version of IOConfigDyn tree not supported");
            }

        }

        /// <summary>
        /// Parses raw response bytes; the flow is identical to the string constructor without the
        /// encoding step.
        /// </summary>
        public hpLedmIoConfigDyn(Byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                Supported = false;
                return;
            }
            // Like body above, treeData is validated only after discovery confirms the tree
            // exists.
            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            // Sets TreeTypeVersion; both its Version and TreeType are read below.
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                // Deserialization uses the type chosen by version selection, so a V2 tree is
                // parsed as IOConfigDyn2.
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                switch (TreeTypeVersion.Version)
                {
                    case LowEndDataModel.LEDMVersion.V2:
                        this._ioTreeObj = new IoConfigDynHelper2((IOConfigDyn2)XmlTreeObject);
                        break;
                    case LowEndDataModel.LEDMVersion.V1:
                        this._ioTreeObj = new IoConfigDynHelper1((IOConfigDyn)XmlTreeObject);
                        break;
                }
            }
            else
            {
                // Reached when the version entry or its tree type is null.
                throw new NotSupportedException("version of IOConfigDyn tree not supported");
            }
        }
        #endregion

        /// <summary>
        /// Convert tree values into Xml. 
        /// </summary>
        public override string ExtractXmlData()
        {
            // The helper prepares the tree first, because the base class serializes XmlTreeObject
            // as it stands at the moment of the next call.
            _ioTreeObj.PrepareXmlData();
            return SerializeObjectIntoXml();
        }

        #region SNMP Parameters
        /// <summary>
        /// SNMP settings pass straight through to the helper; a value set here reaches the device's
        /// XML only after ExtractXmlData runs.
        /// </summary>
        public bool SnmpEnabled
        {
            get
            {
                return _ioTreeObj.SnmpEnabled;
            }
            set
            {
                _ioTreeObj.SnmpEnabled = value;
            }
        }

        /// <summary>
        /// No setter, so the SNMP version cannot be changed through this wrapper.
        /// </summary>
        public string SnmpVersion
        {
            get
            {
                return _ioTreeObj.SnmpVersion;
            }
        }

        public AccessOption SnmpAccessOption
        {
            get
            {
                return _ioTreeObj.SnmpAccessOption;
            }
            set
            {
                _ioTreeObj.SnmpAccessOption = value;
            }
        }

        public CommunityNameConfig SnmpGetCommunityNameConfig
        {
            get
            {
                return _ioTreeObj.SnmpGetCommunityNameConfig;
            }
            set
            {
                _ioTreeObj.SnmpGetCommunityNameConfig = value;
            }
        }

        /// <summary>
        /// Only the get-community config is writable; for the set community, the name below is
        /// writable but the config is not.
        /// </summary>
        public CommunityNameConfig SnmpSetCommunityNameConfig
        {
            get
            {
                return _ioTreeObj.SnmpSetCommunityNameConfig;
            }
        }

        public string SnmpGetCommunityName
        {
            get
            {
                return _ioTreeObj.SnmpGetCommunityName;
            }
            set
            {
                _ioTreeObj.SnmpGetCommunityName = value;
            }
        }

        public string SnmpSetCommunityName
        {
            get
            {
                return _ioTreeObj.SnmpSetCommunityName;
            }
            set
            {
                _ioTreeObj.SnmpSetCommunityName = value;
            }
        }
        #endregion

        #region Bonjour Parameters

        /// <summary>
        /// Bonjour values come from the helper; the domain name has no setter.
        /// </summary>
        public String BonjourServiceName
        {
            get
            {
                return _ioTreeObj.BonjourServiceName;
            }
            set
            {
                _ioTreeObj.BonjourServiceName = value;
            }
        }

        public String BonjourDomainName
        {
            get
            {
                return _ioTreeObj.BonjourDomainName;
            }
        }

        public bool BonjourEnabled
        {
            get
            {
                return _ioTreeObj.BonjourEnabled;
            }
            set
            {
                _ioTreeObj.BonjourEnabled = value;
            }
        }
        #endregion

        #region IP Config

        /// <summary>
        /// Each protocol flag below reads and writes the helper's flag of the same name, so version
        /// differences are handled inside the helper.
        /// </summary>
        public bool Ipv4AutoIpEnabled
        {
            get
            {
                return _ioTreeObj.Ipv4AutoIpEnabled;
            }
            set
            {
                _ioTreeObj.Ipv4AutoIpEnabled = value;
            }
        }

        public bool Ipv4BootpEnabled
        {
            get
            {
                return _ioTreeObj.Ipv4BootpEnabled;
            }
            set
            {
                _ioTreeObj.Ipv4BootpEnabled = value;
            }
        }

        public bool Dhcpv4Enabled
        {
            get
            {
                return _ioTreeObj.Dhcpv4Enabled;
            }
            set
            {
                _ioTreeObj.Dhcpv4Enabled = value;
            }
        }

        public bool LlmnrEnabled
        {
            get
            {
                return _ioTreeObj.LlmnrEnabled;
            }
            set
            {
                _ioTreeObj.LlmnrEnabled = value;
            }
        }

        public bool Dhcpv6Enabled
        {
            get
            {
                return _ioTreeObj.Dhcpv6Enabled;
            }
            set
            {
                _ioTreeObj.Dhcpv6Enabled = value;
            }
        }


        public bool LpdEnabled
        {
            get
            {
                return _ioTreeObj.LpdEnabled;
            }
            set
            {
                _ioTreeObj.LpdEnabled = value;
            }
        }

        public bool SlpEnabled
        {
            get
            {
                return _ioTreeObj.SlpEnabled;
            }
            set
            {
                _ioTreeObj.SlpEnabled = value;
            }
        }

        public bool WsDiscoveryEnabled
        {
            get
            {
                return _ioTreeObj.WsDiscoveryEnabled;
            }
            set
            {
                _ioTreeObj.WsDiscoveryEnabled = value;
            }
        }

        /// <summary>
        /// Overrides a base-class member, so code that works only with LowEndDataModel reaches this
        /// helper's application list.
        /// </summary>
        public override ApplicationSupport[] EnabledApplications
        {
            get
            {
                return _ioTreeObj.EnabledApplications;
            }
            set
            {
                _ioTreeObj.EnabledApplications = value;
            }
        }

        /// <summary>
        /// Read-only flag from the helper, exposed as a base-class override alongside
        /// EnabledApplications.
        /// </summary>
        public override bool DoGetEnabledApplicationsFromDevice
        {
            get
            {
                return _ioTreeObj.DoGetEnabledApplicationsFromDevice;
            }
        }
        #endregion

        #region Stastistics
        /// <summary>
        /// Statistics are read-only values taken from the helper; several counters have a Supported
        /// flag beside them, read from the same helper.
        /// </summary>
        public bool BadPacketsReceivedSupported
        {
            get
            {
                return _ioTreeObj.BadPacketsReceivedSupported;
            }
        }

        public int BadPacketsReceived
        {
            get
            {
                return _ioTreeObj.BadPacketsReceived;
            }
        }

        public bool FramingErrorsReceivedSupported
        {
            get
            {
                return _ioTreeObj.FramingErrorsReceivedSupported;
            }
        }

        public int FramingErrorsReceived
        {
            get
            {
                return _ioTreeObj.FramingErrorsReceived;
            }
        }

        public int TotalPacketsReceived
        {
            get
            {
                return _ioTreeObj.TotalPacketsReceived;
            }
        }

        public int TotalPacketsTransmitted
        {
            get
            {
                return _ioTreeObj.TotalPacketsTransmitted;
            }
        }

        public int TotalUnicastPacketsReceived
        {
            get
            {
                return _ioTreeObj.TotalUnicastPacketsReceived;
            }
        }

        public int TransmitCollisions
        {
            get
            {
                return _ioTreeObj.TransmitCollisions;
            }
        }

        public int TransmitLateCollisions
        {
            get
            {
                return _ioTreeObj.TransmitLateCollisions;
            }
        }

        public int UnsendablePackets
        {
            get
            {
                return _ioTreeObj.UnsendablePackets;
            }
        }

        public bool NumOfCurrentHostNamesSupported
        {
            get
            {
                return _ioTreeObj.NumOfCurrentHostNamesSupported;
            }
        }

        /// <summary>
        /// Count as reported by the helper; NumOfCurrentHostNamesSupported sits beside it.
        /// </summary>
        public int NumberOfCurrentHostnames
        {
            get
            {
                return _ioTreeObj.NumberOfCurrentHostnames;
            }
        }


        #endregion

        #region DNS

        /// <summary>
        /// Configures speed and duplex mode for an interface.
        /// </summary>
        public bool SpeedDuplexNegotiationModeSupported
        {
            get
            {
                return _ioTreeObj.SpeedDuplexNegotiationModeSupported;
            }
        }

        /// <summary>
        /// Configures speed and duplex mode for an interface.
        /// </summary>
        public PortConfiguration SpeedDuplexNegotiationMode
        {
            get
            {
                return _ioTreeObj.SpeedDuplexNegotiationMode;
            }
            // Writes go to the helper and reach the tree only through ExtractXmlData.
            set
            {
                _ioTreeObj.SpeedDuplexNegotiationMode = value;
            }
        }

        /// <summary>
        /// Configures how long a print engine waits after a print job has finished before disconnecting from the host.
        /// </summary>
        public bool DisconnectTimeoutSupported
        {
            get
            {
                return _ioTreeObj.DisconnectTimeoutSupported;
            }
        }

        /// <summary>
        /// Gets or sets how long a print engine waits after a print job has finished before disconnecting from the host.
        /// </summary>
        public int DisconnectTimeout
        {
            get
            {
                return _ioTreeObj.DisconnectTimeout;
            }
            set
            {
                _ioTreeObj.DisconnectTimeout = value;
            }
        }

        /// <summary>
        /// Configures whether or not the device handles network cable mismatches
        /// </summary>
        public bool AutomaticCrossOverModeSupported
        {
            get
            {
                return _ioTreeObj.AutomaticCrossOverModeSupported;
            }
        }

        /// <summary>
        /// Gets or sets if the device handles network cable mismatches
        /// </summary>
        public EnableDisable AutomaticCrossOverMode
        {
            get
            {
                return _ioTreeObj.AutomaticCrossOverMode;
            }
            set
            {
                _ioTreeObj.AutomaticCrossOverMode = value;
            }
        }

        /// <summary>
        /// Default and current hostnames accept writes, unlike the server-supplied hostnames below.
        /// </summary>
        public String DefaultHostname
        {
            get
            {
                return _ioTreeObj.DefaultHostname;
            }
            set
            {
                _ioTreeObj.DefaultHostname = value;
            }
        }

        public String CurrentHostname
        {
            get
            {
                return _ioTreeObj.CurrentHostname;
            }
            set
            {
                _ioTreeObj.CurrentHostname = value;
            }
        }

        /// <summary>
        /// Indicates whether the device supports the ability for MIB clients to read what method is used to acquire CurrentHostname.
        /// </summary>
        public bool CurrentHostnameConfigByMethodSupported
        {
            get
            {
                return _ioTreeObj.CurrentHostnameConfigByMethodSupported;
            }
        }

        /// <summary>
        /// Gets the method used to acquire the current hostname.
        /// </summary>
        public ConfigMethod CurrentHostnameConfigByMethod
        {
            get
            {
                return _ioTreeObj.CurrentHostnameConfigByMethod;
            }
        }

        /// <summary>
        /// Hostnames and domain names supplied by BOOTP/DHCPv4 or DHCPv6 are read-only; only the
        /// default, current and preferred hostnames can be set.
        /// </summary>
        public String BOOTP_DHCPv4SuppliedDomainName
        {
            get
            {
                return _ioTreeObj.BOOTP_DHCPv4SuppliedDomainName;
            }
        }

        public String BOOTP_DHCPv4SuppliedHostname
        {
            get
            {
                return _ioTreeObj.BOOTP_DHCPv4SuppliedHostname;
            }
        }

        public String DHCPv6SuppliedDomainName
        {
            get
            {
                return _ioTreeObj.DHCPv6SuppliedDomainName;
            }
        }

        public String DHCPv6SuppliedHostname
        {
            get
            {
                return _ioTreeObj.DHCPv6SuppliedHostname;
            }
        }

        public bool PreferredHostnamePrioritySupported
        {
            get
            {
                return _ioTreeObj.PreferredHostnamePrioritySupported;
            }
        }

        /// <summary>
        /// Indicates the config method that the user prefers to supply the hostname,
        /// whether or not it is actually used in practice.
        /// </summary>
        public ConfigMethod PreferredHostnamePriority
        {
            get
            {
                return _ioTreeObj.PreferredHostnamePriority;
            }
            set
            {
                _ioTreeObj.PreferredHostnamePriority = value;
            }
        }

        public bool LinkNegotiationSupported
        {
            get
            {
                return _ioTreeObj.LinkNegotiationSupported;
            }
        }

        /// <summary>
        /// Speed and duplex of the hardware network interface, 
        /// dependent on user configuration and otherwise controlled by the HP device.
        /// </summary>
        public LinkNegotiation LinkNegotiation
        {
            get
            {
                // No setter; the value is whatever the helper read from the tree.
                return _ioTreeObj.LinkNegotiation;
            }
        }

        public string PreferredHostname
        {
            get
            {
                return _ioTreeObj.PreferredHostname;
            }
            set
            {
                _ioTreeObj.PreferredHostname = value;
            }
        }

        /// <summary>
        /// Unique network hardware address of the HP device
        /// </summary>
        public string HardwareAddress
        {
            get
            {
                // Read-only address taken from the helper.
                return _ioTreeObj.HardwareAddress;
            }
        }
        #endregion

        #region IPVersion

        /// <summary>
        /// V2-only list. When Version is V2 the helper is cast to IoConfigDynHelper2; otherwise
        /// null is returned rather than an exception being thrown.
        /// </summary>
        public IPVersionConfig2[] IpVersionSupport2
        {
            get
            {
                // This reads the base-class Version property, whereas the IPv6 list methods below
                // test TreeTypeVersion.Version.
                if (Version == LEDMVersion.V2)
                {
                    return ((IoConfigDynHelper2)_ioTreeObj).IpVersionSupport2;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// V1-shaped list, read through the common helper field whichever helper type it holds.
        /// </summary>
        public IPVersionConfig1[] IpVersionSupport
        {
            get
            {
                return _ioTreeObj.IpVersionSupport;
            }
        }

        /// <summary>
        /// Base-class override, so generic code can read and set the enabled IP versions without
        /// knowing the schema version.
        /// </summary>
        public override IPVersionSupport[] EnabledIPVersions
        {
            get
            {
                return _ioTreeObj.EnabledIPVersions;
            }
            set
            {
                _ioTreeObj.EnabledIPVersions = value;
            }
        }

        /// <summary>
        /// Read-only flag from the helper, exposed as an override like EnabledIPVersions.
        /// </summary>
        public override bool DoGetEnabledIpVersionsFromDevice
        {
            get
            {
                return _ioTreeObj.DoGetEnabledIpVersionsFromDevice;
            }
        }

        #endregion

        #region IPv4
        /// <summary>
        /// Indicates whether the IP protocol is bound to an appropriate network interface and can be used.
        /// </summary>
        public bool Ipv4NetworkStatusSupported
        {
            get
            {
                return _ioTreeObj.Ipv4NetworkStatusSupported;
            }
        }

        /// <summary>
        /// Indicates whether the IP protocol is bound to an appropriate network interface and can be used.
        /// </summary>
        public NetworkStatus Ipv4NetworkStatus
        {
            get
            {
                return _ioTreeObj.Ipv4NetworkStatus;
            }
        }

        /// <summary>
        /// IPv4 lease and server details are read-only; the address, gateway, subnet mask, domain
        /// name, WINS server and config method accept writes.
        /// </summary>
        public AddressExpirationLeaseTime Ipv4AddressExpirationLeaseTime
        {
            get
            {
                return _ioTreeObj.Ipv4AddressExpirationLeaseTime;
            }
        }

        public String Ipv4DefaultGateway
        {
            get
            {
                return _ioTreeObj.Ipv4DefaultGateway;
            }
            set
            {
                _ioTreeObj.Ipv4DefaultGateway = value;
            }
        }

        public DHCPLeaseLifeTime Ipv4DHCPLeaseLifeTime
        {
            get
            {
                return _ioTreeObj.Ipv4DHCPLeaseLifeTime;
            }
        }

        public String Ipv4DHCPServerIPAddress
        {
            get
            {
                return _ioTreeObj.Ipv4DHCPServerIPAddress;
            }
        }

        public String Ipv4DomainName
        {
            get
            {
                return _ioTreeObj.Ipv4DomainName;
            }
            set
            {
                _ioTreeObj.Ipv4DomainName = value;
            }
        }

        /// <summary>
        /// Returns the array of config methods held by the helper.
        /// </summary>
        public ConfigMethod[] Ipv4DomainNameConfigMethods
        {
            get
            {
                return _ioTreeObj.Ipv4DomainNameConfigMethods;
            }
        }

        public String Ipv4DomainNameConfigurationServer
        {
            get
            {
                return _ioTreeObj.Ipv4DomainNameConfigurationServer;
            }
        }

        public String Ipv4Hostname
        {
            get
            {
                return _ioTreeObj.Ipv4Hostname;
            }
        }

        public ConfigMethod[] Ipv4HostnameConfigMethods
        {
            get
            {
                return _ioTreeObj.Ipv4HostnameConfigMethods;
            }
        }

        public String Ipv4HostnameConfigurationServer
        {
            get
            {
                return _ioTreeObj.Ipv4HostnameConfigurationServer;
            }
        }

        public String Ipv4DhcpConfigurationServer
        {
            get
            {
                return _ioTreeObj.Ipv4DhcpConfigurationServer;
            }
        }

        public String Ipv4Address
        {
            get
            {
                return _ioTreeObj.Ipv4Address;
            }
            set
            {
                _ioTreeObj.Ipv4Address = value;
            }
        }

        /// <summary>
        /// The config method here is a string, unlike the ConfigMethod values used by the other
        /// config-method members of this class.
        /// </summary>
        public String Ipv4IPConfigMethod
        {
            get
            {
                return _ioTreeObj.Ipv4IPConfigMethod;
            }
            set
            {
                _ioTreeObj.Ipv4IPConfigMethod = value;
            }
        }

        public String Ipv4SubnetMask
        {
            get
            {
                return _ioTreeObj.Ipv4SubnetMask;
            }
            set
            {
                _ioTreeObj.Ipv4SubnetMask = value;
            }
        }

        public String Ipv4WINSServer
        {
            get
            {
                return _ioTreeObj.Ipv4WINSServer;
            }
            set
            {
                _ioTreeObj.Ipv4WINSServer = value;
            }
        }

        public ConfigMethod[] Ipv4WINSServerConfigMethods
        {
            get
            {
                return _ioTreeObj.Ipv4WINSServerConfigMethods;
            }
        }

        public String Ipv4WINSServerConfigurationServer
        {
            get
            {
                return _ioTreeObj.Ipv4WINSServerConfigurationServer;
            }
        }

        /// <summary>
        /// Determines whether or not this IP version is enabled on the printer.
        /// </summary>
        public bool Ipv4Enabled
        {
            // The same flag can also be reached through EnabledIPVersions, since both are served
            // by the helper.
            get
            {
                return _ioTreeObj.Ipv4Enabled;
            }
            set
            {
                _ioTreeObj.Ipv4Enabled = value;
            }
        }
        #endregion

        #region IPv6
        /// <summary>
        /// IPv6 members forward like the IPv4 ones; only the domain name, its config method and the
        /// enabled flag are writable.
        /// </summary>
        public int Ipv6NumIpAddresses
        {
            get
            {
                return _ioTreeObj.Ipv6NumIpAddresses;
            }
        }

        public bool Ipv6NetworkStatusSupported
        {
            get
            {
                return _ioTreeObj.Ipv6NetworkStatusSupported;
            }
        }

        public NetworkStatus Ipv6NetworkStatus
        {
            get
            {
                return _ioTreeObj.Ipv6NetworkStatus;
            }
        }

        public String Ipv6PreferredHostName
        {
            get
            {
                return _ioTreeObj.Ipv6PreferredHostName;
            }
        }

        public String Ipv6PreferredIpAddress
        {
            get
            {
                return _ioTreeObj.Ipv6PreferredIpAddress;
            }
        }

        public String Ipv6DomainName
        {
            get
            {
                return _ioTreeObj.Ipv6DomainName;
            }
            set
            {
                _ioTreeObj.Ipv6DomainName = value;
            }
        }

        /// <summary>
        /// DomainNameSupported and Ipv6DomainNameSupported are separate helper flags, and both are
        /// read-only.
        /// </summary>
        public bool DomainNameSupported
        {
            get
            {
                return _ioTreeObj.DomainNameSupported;
            }
        }

        public bool Ipv6DomainNameSupported
        {
            get
            {
                return _ioTreeObj.Ipv6DomainNameSupported;
            }
        }

        public ConfigMethod Ipv6DomainNameConfigBy
        {
            get
            {
                return _ioTreeObj.Ipv6DomainNameConfigBy;
            }
            set
            {
                _ioTreeObj.Ipv6DomainNameConfigBy = value;
            }
        }

        /// <summary>
        /// Determines whether or not this IP version is enabled on the printer.
        /// </summary>
        public bool Ipv6Enabled
        {
            get
            {
                return _ioTreeObj.Ipv6Enabled;
            }
            set
            {
                _ioTreeObj.Ipv6Enabled = value;
            }
        }

        /// <summary>
        /// Available only when TreeTypeVersion.Version is V1; otherwise NotSupportedException is
        /// thrown, and V2 trees use GetIpv6IPConfigList2 instead.
        /// </summary>
        public IPConfig1[] GetIpv6IPConfigList()
        {
            if (TreeTypeVersion.Version == LEDMVersion.V1)
            {
                return _ioTreeObj.GetIpv6IPConfigList();
            }
            else
            {
                throw new NotSupportedException("hpLedmIoConfigDyn.GetIpv6IPConfigList() not supported");
            }
        }

        /// <summary>
        /// V2 counterpart: the cast to IoConfigDynHelper2 matches the V2 constructor branch, which
        /// stored that helper type.
        /// </summary>
        public IPConfig2[] GetIpv6IPConfigList2()
        {
            if (TreeTypeVersion.Version == LEDMVersion.V2)
            {
                return ((IoConfigDynHelper2)_ioTreeObj).GetIpv6IPConfigList2();
            }
            else
            {
                // Throws for V1 trees, unlike IpVersionSupport2, which returns null in the same
                // case.
                throw new NotSupportedException("hpLedmIoConfigDyn.GetIpv6IPConfigList2() not supported");
            }
        }
        #endregion
    }
}
