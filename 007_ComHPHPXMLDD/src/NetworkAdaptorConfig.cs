namespace Com.HP.HPXML.DD {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/imaging/con/dictionaries/1.0/")]
    public partial class NetworkAdaptorConfig {
        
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
        
        private Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionConfig1[] iPVersionConfigField;
        
        private IPVersionSupport[] iPVersionEnabledField;
        
        private Com.HP.HPXML.DD.LEDMObjects.IOConfig.LinkNegotiation linkNegotiationField;
        
        private bool linkNegotiationSpecifiedField;
        
        private int numOfCurrentHostnamesField;
        
        private bool numOfCurrentHostnamesSpecifiedField;
        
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
        public Com.HP.HPXML.DD.LEDMObjects.IOConfig.IPVersionConfig1[] IPVersionConfig {
            get {
                return this.iPVersionConfigField;
            }
            set {
                this.iPVersionConfigField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IPVersionEnabled")]
        public IPVersionSupport[] IPVersionEnabled {
            get {
                return this.iPVersionEnabledField;
            }
            set {
                this.iPVersionEnabledField = value;
            }
        }
        
        /// <remarks/>
        public Com.HP.HPXML.DD.LEDMObjects.IOConfig.LinkNegotiation LinkNegotiation {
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
        public int NumOfCurrentHostnames {
            get {
                return this.numOfCurrentHostnamesField;
            }
            set {
                this.numOfCurrentHostnamesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumOfCurrentHostnamesSpecified {
            get {
                return this.numOfCurrentHostnamesSpecifiedField;
            }
            set {
                this.numOfCurrentHostnamesSpecifiedField = value;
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
