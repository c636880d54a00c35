namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2007/11/1")]
    public partial class IPConfig1 {
        
        private AddressExpirationLeaseTime addressExpirationLeaseTimeField;
        
        private IPConfig1DHCPConfig dHCPConfigField;
        
        private string defaultGatewayField;
        
        private string domainNameField;
        
        private DomainNameConfig domainNameConfigField;
        
        private string hostnameField;
        
        private IPConfig1HostnameConfig hostnameConfigField;
        
        private string iPAddressField;
        
        private string iPConfigMethodField;
        
        private string subnetMaskField;
        
        private WINSServerConfig wINSServerConfigField;
        
        private string wINSServerNameField;
        
        /// <remarks/>
        public AddressExpirationLeaseTime AddressExpirationLeaseTime {
            get {
                return this.addressExpirationLeaseTimeField;
            }
            set {
                this.addressExpirationLeaseTimeField = value;
            }
        }
        
        /// <remarks/>
        public IPConfig1DHCPConfig DHCPConfig {
            get {
                return this.dHCPConfigField;
            }
            set {
                this.dHCPConfigField = value;
            }
        }
        
        /// <remarks/>
        public string DefaultGateway {
            get {
                return this.defaultGatewayField;
            }
            set {
                this.defaultGatewayField = value;
            }
        }
        
        /// <remarks/>
        public string DomainName {
            get {
                return this.domainNameField;
            }
            set {
                this.domainNameField = value;
            }
        }
        
        /// <remarks/>
        public DomainNameConfig DomainNameConfig {
            get {
                return this.domainNameConfigField;
            }
            set {
                this.domainNameConfigField = value;
            }
        }
        
        /// <remarks/>
        public string Hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }
        
        /// <remarks/>
        public IPConfig1HostnameConfig HostnameConfig {
            get {
                return this.hostnameConfigField;
            }
            set {
                this.hostnameConfigField = value;
            }
        }
        
        /// <remarks/>
        public string IPAddress {
            get {
                return this.iPAddressField;
            }
            set {
                this.iPAddressField = value;
            }
        }
        
        /// <remarks/>
        public string IPConfigMethod {
            get {
                return this.iPConfigMethodField;
            }
            set {
                this.iPConfigMethodField = value;
            }
        }
        
        /// <remarks/>
        public string SubnetMask {
            get {
                return this.subnetMaskField;
            }
            set {
                this.subnetMaskField = value;
            }
        }
        
        /// <remarks/>
        public WINSServerConfig WINSServerConfig {
            get {
                return this.wINSServerConfigField;
            }
            set {
                this.wINSServerConfigField = value;
            }
        }
        
        /// <remarks/>
        public string WINSServerName {
            get {
                return this.wINSServerNameField;
            }
            set {
                this.wINSServerNameField = value;
            }
        }
    }
}
