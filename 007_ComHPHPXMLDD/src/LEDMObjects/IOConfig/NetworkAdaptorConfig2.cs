namespace Com.HP.HPXML.DD.LEDMObjects.IOConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/ioconfigdyn/2009/03/17")]
    public partial class NetworkAdaptorConfig2 {
        
        private EnableDisable automaticCrossOverModeField;
        
        private bool automaticCrossOverModeSpecifiedField;
        
        private string bOOTP_DHCPv4SuppliedDomainNameField;
        
        private string bOOTP_DHCPv4SuppliedHostnameField;
        
        private string currentHostnameField;
        
        private ConfigMethod currentHostnameConfigByMethodField;
        
        private bool currentHostnameConfigByMethodSpecifiedField;
        
        private string dHCPv6SuppliedDomainNameField;
        
        private string dHCPv6SuppliedHostnameField;
        
        private string defaultHostnameField;
        
        private string hardwareAddressField;
        
        private IPVersionConfig2[] iPVersionConfigField;
        
        private LinkNegotiation linkNegotiationField;
        
        private bool linkNegotiationSpecifiedField;
        
        private ConfigMethod preferredHostnamePriorityField;
        
        private bool preferredHostnamePrioritySpecifiedField;
        
        private PortConfiguration speedDuplexNegotiationModeField;
        
        private bool speedDuplexNegotiationModeSpecifiedField;
        
        /// <remarks/>
        public EnableDisable AutomaticCrossOverMode {
            get {
                return this.automaticCrossOverModeField;
            }
            set {
                this.automaticCrossOverModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutomaticCrossOverModeSpecified {
            get {
                return this.automaticCrossOverModeSpecifiedField;
            }
            set {
                this.automaticCrossOverModeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string BOOTP_DHCPv4SuppliedDomainName {
            get {
                return this.bOOTP_DHCPv4SuppliedDomainNameField;
            }
            set {
                this.bOOTP_DHCPv4SuppliedDomainNameField = value;
            }
        }
        
        /// <remarks/>
        public string BOOTP_DHCPv4SuppliedHostname {
            get {
                return this.bOOTP_DHCPv4SuppliedHostnameField;
            }
            set {
                this.bOOTP_DHCPv4SuppliedHostnameField = value;
            }
        }
        
        /// <remarks/>
        public string CurrentHostname {
            get {
                return this.currentHostnameField;
            }
            set {
                this.currentHostnameField = value;
            }
        }
        
        /// <remarks/>
        public ConfigMethod CurrentHostnameConfigByMethod {
            get {
                return this.currentHostnameConfigByMethodField;
            }
            set {
                this.currentHostnameConfigByMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentHostnameConfigByMethodSpecified {
            get {
                return this.currentHostnameConfigByMethodSpecifiedField;
            }
            set {
                this.currentHostnameConfigByMethodSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string DHCPv6SuppliedDomainName {
            get {
                return this.dHCPv6SuppliedDomainNameField;
            }
            set {
                this.dHCPv6SuppliedDomainNameField = value;
            }
        }
        
        /// <remarks/>
        public string DHCPv6SuppliedHostname {
            get {
                return this.dHCPv6SuppliedHostnameField;
            }
            set {
                this.dHCPv6SuppliedHostnameField = value;
            }
        }
        
        /// <remarks/>
        public string DefaultHostname {
            get {
                return this.defaultHostnameField;
            }
            set {
                this.defaultHostnameField = value;
            }
        }
        
        /// <remarks/>
        public string HardwareAddress {
            get {
                return this.hardwareAddressField;
            }
            set {
                this.hardwareAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IPVersionConfig")]
        public IPVersionConfig2[] IPVersionConfig {
            get {
                return this.iPVersionConfigField;
            }
            set {
                this.iPVersionConfigField = value;
            }
        }
        
        /// <remarks/>
        public LinkNegotiation LinkNegotiation {
            get {
                return this.linkNegotiationField;
            }
            set {
                this.linkNegotiationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinkNegotiationSpecified {
            get {
                return this.linkNegotiationSpecifiedField;
            }
            set {
                this.linkNegotiationSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public ConfigMethod PreferredHostnamePriority {
            get {
                return this.preferredHostnamePriorityField;
            }
            set {
                this.preferredHostnamePriorityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferredHostnamePrioritySpecified {
            get {
                return this.preferredHostnamePrioritySpecifiedField;
            }
            set {
                this.preferredHostnamePrioritySpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public PortConfiguration SpeedDuplexNegotiationMode {
            get {
                return this.speedDuplexNegotiationModeField;
            }
            set {
                this.speedDuplexNegotiationModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeedDuplexNegotiationModeSpecified {
            get {
                return this.speedDuplexNegotiationModeSpecifiedField;
            }
            set {
                this.speedDuplexNegotiationModeSpecifiedField = value;
            }
        }
    }
}
