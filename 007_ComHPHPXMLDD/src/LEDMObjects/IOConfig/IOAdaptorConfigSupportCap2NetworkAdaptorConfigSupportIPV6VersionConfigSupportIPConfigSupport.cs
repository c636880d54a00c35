namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigcap/2009/03/17")]
    public partial class IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV6VersionConfigSupportIPConfigSupport {
        
        private IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV6VersionConfigSupportIPConfigSupportAddressExpirationLeaseTimeSupport addressExpirationLeaseTimeSupportField;
        
        private IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV6VersionConfigSupportIPConfigSupportDHCPConfigSupport dHCPConfigSupportField;
        
        private UIAttributeString defaultGatewayField;
        
        private UIAttributeString domainNameField;
        
        private IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV6VersionConfigSupportIPConfigSupportDomainNameConfigSupport domainNameConfigSupportField;
        
        private UIAttributeString subnetMaskField;
        
        private IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV6VersionConfigSupportIPConfigSupportWINSServerConfigSupport wINSServerConfigSupportField;
        
        private UIAttributeString wINSServerNameField;
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV6VersionConfigSupportIPConfigSupportAddressExpirationLeaseTimeSupport AddressExpirationLeaseTimeSupport {
            get {
                return this.addressExpirationLeaseTimeSupportField;
            }
            set {
                this.addressExpirationLeaseTimeSupportField = value;
            }
        }
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV6VersionConfigSupportIPConfigSupportDHCPConfigSupport DHCPConfigSupport {
            get {
                return this.dHCPConfigSupportField;
            }
            set {
                this.dHCPConfigSupportField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeString DefaultGateway {
            get {
                return this.defaultGatewayField;
            }
            set {
                this.defaultGatewayField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeString DomainName {
            get {
                return this.domainNameField;
            }
            set {
                this.domainNameField = value;
            }
        }
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV6VersionConfigSupportIPConfigSupportDomainNameConfigSupport DomainNameConfigSupport {
            get {
                return this.domainNameConfigSupportField;
            }
            set {
                this.domainNameConfigSupportField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeString SubnetMask {
            get {
                return this.subnetMaskField;
            }
            set {
                this.subnetMaskField = value;
            }
        }
        
        /// <remarks/>
        public IOAdaptorConfigSupportCap2NetworkAdaptorConfigSupportIPV6VersionConfigSupportIPConfigSupportWINSServerConfigSupport WINSServerConfigSupport {
            get {
                return this.wINSServerConfigSupportField;
            }
            set {
                this.wINSServerConfigSupportField = value;
            }
        }
        
        /// <remarks/>
        public UIAttributeString WINSServerName {
            get {
                return this.wINSServerNameField;
            }
            set {
                this.wINSServerNameField = value;
            }
        }
    }
}
